/* Stand-in for the GeneXus client script gxgral.js, which is not available here: only what the CAE page needs.
   The handlers the generated HTML names do nothing, except that an edit in a grid row runs its gxoch1 code,
   which marks the row as modified (nIsMod_112_<row>) so that the server saves it. */
var gx = {
   evt: { onfocus: function () {}, onblur: function () {}, onchange: function () {}, onkeyup: function () {}, onkeypress: function () {} },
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
