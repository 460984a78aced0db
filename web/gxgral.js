/* Stand-in for the GeneXus client script gxgral.js, which is not available here: only what the CAE page needs.
   The handlers the generated HTML names do nothing, except Enter, and an edit in a grid row runs its gxoch1
   code, which marks the row as modified (nIsMod_112_<row>) so that the server saves it. A stored row that can
   be changed gets a checkbox that marks it deleted (nRcdDeleted_112_<row>). Cancelar is a reset button. */
var gx = {
   evt: {
      onfocus: function () {}, onblur: function () {}, onchange: function () {}, onkeyup: function () {},
      /* Enter in an edit confirms, as in GeneXus, instead of pressing the form's first button. */
      onkeypress: function (event) {
         if (event && event.keyCode == 13 && event.target.tagName == "INPUT") {
            event.preventDefault();
            document.querySelector('button[value="EENTER."]').click();
         }
      }
   },
   num: { valid_integer: function () { return true; } },
   csv: { validForm: function () { return true; } },
   fn: {
      setControlValue: function (name, value) {
         var control = document.getElementsByName(name)[0];
         if (control) control.value = value;
      }
   }
};
document.addEventListener("change", function (event) {
   var code = event.target.getAttribute && event.target.getAttribute("gxoch1");
   if (code) new Function(code)();
});
document.addEventListener("DOMContentLoaded", function () {
   /* Cancelar (event ECANCEL.) resets the form, the hidden row marks included, to what it was loaded with, without posting. */
   var hiddens = Array.prototype.map.call(document.querySelectorAll('input[type="hidden"]'), function (h) { return [h, h.value]; });
   document.addEventListener("click", function (event) {
      if (event.target.value != "ECANCEL." || !event.target.form) return;
      event.preventDefault();
      event.target.form.reset();
      hiddens.forEach(function (h) { h[0].value = h[1]; });
   });
   var marks = document.querySelectorAll('input[name^="nRcdDeleted_112_"]');
   Array.prototype.forEach.call(marks, function (mark) {
      var row = mark.name.substring("nRcdDeleted_112_".length);
      var exists = document.getElementsByName("nRcdExists_112_" + row)[0], edit = document.getElementById("CAEINSTALACIONHNUMERO_" + row);
      if (!exists || exists.value == "0" || !edit || edit.readOnly) return;
      var box = document.createElement("input");
      box.type = "checkbox";
      box.title = "Eliminar";
      box.onchange = function () { mark.value = box.checked ? "1" : "0"; };
      edit.closest("tr").appendChild(document.createElement("td")).appendChild(box);
   });
});
