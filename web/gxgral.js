/* Stand-in for the GeneXus client script gxgral.js, which is not available here: only what the CAE page needs.
   The handlers the generated HTML names do nothing, except Enter, and an edit in a grid row runs its gxoch1
   code, which marks the row as modified (nIsMod_112_<row>) so that the server saves it. */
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
