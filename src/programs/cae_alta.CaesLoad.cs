/*
 * Handles one record of the cae_alta web form, identified by five key parts: company id, RucE,
 * TCFE, Serie and DNro. getEqualNoModal calls GetKey0Q18 and then getByPrimaryKey. getByPrimaryKey
 * reads the whole row, records the key it found in the Z fields, and calls Load0Q18 with Gx_mode
 * set to "DSP" for the duration. standaloneNotModal and standaloneModal fill key parts and control
 * states from the AV parameters and from the current Gx_mode. CheckExtendedTable0Q18 reruns
 * standaloneModal and then checks required fields and date ranges. All of these methods share the
 * A attributes, Gx_mode, AnyError and RcdFound18, and every value they change is also sent to the
 * client through the ajax response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Resources;
namespace GeneXus.Programs
{
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the same way in every mode. It resets Gx_BScreen to 0 and disables the delete button.
      /// Then, for TCFE, Serie, DNro and EmpresaId in turn, a nonzero or non-blank AV value is
      /// copied into the matching A attribute, and that key control is locked. For example,
      /// AV11CAEDNro = 500 sets A144CAEDNro to 500 and edtCAEDNro_Enabled to 0, while 0 leaves the
      /// field editable and A144CAEDNro unchanged.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         // Each state change is followed by an ajax_rsp_assign call so the browser sees the same
         // value; Gx_BScreen is sent as a one-digit string.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         // Zero means the caller passed no TCFE, so A142CAETCFE keeps whatever value it already
         // held.
         if ( ! (0==AV9CAETCFE) )
         {
            A142CAETCFE = AV9CAETCFE;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
         }
         if ( ! (0==AV9CAETCFE) )
         {
            cmbCAETCFE.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCAETCFE.Enabled), 5, 0)));
         }
         else
         {
            cmbCAETCFE.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCAETCFE.Enabled), 5, 0)));
         }
         if ( ! (0==AV9CAETCFE) )
         {
            cmbCAETCFE.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCAETCFE.Enabled), 5, 0)));
         }
         // RTrim comes before the emptiness test, so a Serie made only of spaces counts as blank
         // and leaves the field editable.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CAESerie)) )
         {
            A143CAESerie = AV10CAESerie;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CAESerie)) )
         {
            edtCAESerie_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAESerie_Enabled), 5, 0)));
         }
         else
         {
            edtCAESerie_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAESerie_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CAESerie)) )
         {
            edtCAESerie_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAESerie_Enabled), 5, 0)));
         }
         if ( ! (0==AV11CAEDNro) )
         {
            A144CAEDNro = AV11CAEDNro;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
         }
         if ( ! (0==AV11CAEDNro) )
         {
            edtCAEDNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEDNro_Enabled), 5, 0)));
         }
         else
         {
            edtCAEDNro_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEDNro_Enabled), 5, 0)));
         }
         if ( ! (0==AV11CAEDNro) )
         {
            edtCAEDNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEDNro_Enabled), 5, 0)));
         }
         // When AV7EmpresaId is 0, A1EmpresaId keeps its current value, but the existence check
         // below still runs against that value.
         if ( ! (0==AV7EmpresaId) )
         {
            A1EmpresaId = AV7EmpresaId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
         }
         // Cursor 4 looks up A1EmpresaId. Status 101 is the case that adds "No existe 'Empresa'"
         // and sets AnyError. The cursor is closed on both paths, and execution continues after an
         // error.
         pr_default.execute(4, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(4);
         // Called with the final A1EmpresaId, so it must stay after the assignment above; it also
         // runs when the company lookup failed.
         GXACAESUCURSALDGICOD_html0Q18( A1EmpresaId) ;
      }

      /// <summary>
      /// Sets control states and key values that depend on Gx_mode. In "INS" with a nonzero
      /// AV16insertCAERucE, RucE is taken from that value and locked; in every other case the RucE
      /// field is enabled. The enter button is disabled only in "DSP". AV20Pgmname is set here only
      /// on the first pass, while Gx_BScreen is still 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( 0 != AV16insertCAERucE ) )
         {
            edtCAERucE_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAERucE_Enabled), 5, 0)));
         }
         else
         {
            edtCAERucE_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAERucE_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( 0 != AV16insertCAERucE ) )
         {
            A141CAERucE = AV16insertCAERucE;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
         }
         else
         {
            // The parentheses group this as UPD, or DLT with a nonzero AV8CAERucE. So in "UPD"
            // with AV8CAERucE = 0, A141CAERucE becomes 0. In "DLT" with 0 it keeps its value. In
            // "DSP" it is never touched.
            if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 && ( 0 != AV8CAERucE ) ) )
            {
               A141CAERucE = AV8CAERucE;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            }
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
         // CheckExtendedTable0Q18 sets Gx_BScreen to 1 before calling this method, so during
         // validation this branch is skipped and that method assigns the name itself.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) )
         {
            AV20Pgmname = "CAE_ALTA";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20Pgmname", AV20Pgmname);
         }
      }

      /// <summary>
      /// Runs cursor 5 (T000Q7) with all five key parts. If a row comes back, it copies the non-key
      /// columns into the A attributes and sends each one to the client. Dates are sent formatted
      /// with "99/99/99". When no row is found, RcdFound18 and the attributes are left as they
      /// were. OnLoadActions0Q18 runs in both cases.
      /// </summary>
      protected void Load0Q18( )
      {
         /* Using cursor T000Q7 */
         pr_default.execute(5, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound18 = 1;
            A145CAEHNro = T000Q7_A145CAEHNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
            A146CAENA = T000Q7_A146CAENA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
            A147CAEFA = T000Q7_A147CAEFA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
            A148CAEFVD = T000Q7_A148CAEFVD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
            A149CAEUAS = T000Q7_A149CAEUAS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
            A150CAEEstado = T000Q7_A150CAEEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
            A334CAEAvisoVencido = T000Q7_A334CAEAvisoVencido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
            A335CAEProximoVencimiento = T000Q7_A335CAEProximoVencimiento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
            A336CAEFinalizandoNumerador = T000Q7_A336CAEFinalizandoNumerador[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
            A414CAESincronizado = T000Q7_A414CAESincronizado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
            // Each nullable column has an n flag that is read right after its value; keep each
            // pair together when adding or reordering columns.
            n414CAESincronizado = T000Q7_n414CAESincronizado[0];
            A545CAESCAEEspecial = T000Q7_A545CAESCAEEspecial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A545CAESCAEEspecial", StringUtil.Str( (decimal)(A545CAESCAEEspecial), 1, 0));
            n545CAESCAEEspecial = T000Q7_n545CAESCAEEspecial[0];
            A544CAESCausalCAEEsp = T000Q7_A544CAESCausalCAEEsp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A544CAESCausalCAEEsp", StringUtil.LTrim( StringUtil.Str( (decimal)(A544CAESCausalCAEEsp), 3, 0)));
            n544CAESCausalCAEEsp = T000Q7_n544CAESCausalCAEEsp[0];
            A515CAESucursalDgiCod = T000Q7_A515CAESucursalDgiCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
            n515CAESucursalDgiCod = T000Q7_n515CAESucursalDgiCod[0];
            A573CAEFmaPago = T000Q7_A573CAEFmaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
            n573CAEFmaPago = T000Q7_n573CAEFmaPago[0];
            A609CAEEstacionTrabajo = T000Q7_A609CAEEstacionTrabajo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609CAEEstacionTrabajo", A609CAEEstacionTrabajo);
            n609CAEEstacionTrabajo = T000Q7_n609CAEEstacionTrabajo[0];
            // ZM0Q18 gets -29 after the load, while getByPrimaryKey passes 29 before copying its
            // own row.
            ZM0Q18( -29) ;
         }
         pr_default.close(5);
         OnLoadActions0Q18( ) ;
      }

      /// <summary>
      /// Only resets AV20Pgmname and sends it to the client. It runs after every Load0Q18, whether
      /// or not a row was found.
      /// </summary>
      protected void OnLoadActions0Q18( )
      {
         AV20Pgmname = "CAE_ALTA";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20Pgmname", AV20Pgmname);
      }

      /// <summary>
      /// Validates the current attributes. A failed check adds a message tied to the control id,
      /// sets AnyError to 1 and moves GX_FocusControl. Later failures overwrite the focus, so it
      /// lands on the last failing field in check order. Example: in "INS" with A144CAEDNro = 0 and
      /// an empty A147CAEFA, two messages are added and focus ends on edtCAEFA. The required-field
      /// checks apply only in "INS" and "UPD", so blanks pass in "DLT" and "DSP".
      /// </summary>
      protected void CheckExtendedTable0Q18( )
      {
         // Must be set to 1 before standaloneModal so that the first-pass-only branch there is
         // skipped.
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV20Pgmname = "CAE_ALTA";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20Pgmname", AV20Pgmname);
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && ( 0 == A141CAERucE ) )
         {
            GX_msglist.addItem("Debe ingresar el RUT", 1, "CAERUCE");
            AnyError = 1;
            GX_FocusControl = edtCAERucE_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( A143CAESerie)) )
         {
            GX_msglist.addItem("Debe ingresar la Serie", 1, "CAESERIE");
            AnyError = 1;
            GX_FocusControl = edtCAESerie_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && ( 0 == A144CAEDNro ) )
         {
            GX_msglist.addItem("Debe ingresar No. Desde", 1, "CAEDNRO");
            AnyError = 1;
            GX_FocusControl = edtCAEDNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && ( 0 == A145CAEHNro ) )
         {
            GX_msglist.addItem("Debe ingresar No. Hasta", 1, "CAEHNRO");
            AnyError = 1;
            GX_FocusControl = edtCAEHNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && ( 0 == A146CAENA ) )
         {
            GX_msglist.addItem("Debe ingresar Autorización", 1, "CAENA");
            AnyError = 1;
            GX_FocusControl = edtCAENA_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // DateTime.MinValue counts as an empty date and passes this range check; any other date
         // before 1753-01-01, such as 1700-05-01, fails it in every mode. An empty date is
         // rejected only by the required check that follows, in "INS" or "UPD".
         if ( ! ( (DateTime.MinValue==A147CAEFA) || ( A147CAEFA >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha de autorización del CAE fuera de rango", "OutOfRange", 1, "CAEFA");
            AnyError = 1;
            GX_FocusControl = edtCAEFA_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && (DateTime.MinValue==A147CAEFA) )
         {
            GX_msglist.addItem("Debe ingresar Fecha de Autorización", 1, "CAEFA");
            AnyError = 1;
            GX_FocusControl = edtCAEFA_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Uses the same range rule as the authorization date, applied to the expiry date; the
         // required check below follows the same mode rule.
         if ( ! ( (DateTime.MinValue==A148CAEFVD) || ( A148CAEFVD >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha de vencimiento del CAE fuera de rango", "OutOfRange", 1, "CAEFVD");
            AnyError = 1;
            GX_FocusControl = edtCAEFVD_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ) && (DateTime.MinValue==A148CAEFVD) )
         {
            GX_msglist.addItem("Debe ingresar Fecha de Vencimiento", 1, "CAEFVD");
            AnyError = 1;
            GX_FocusControl = edtCAEFVD_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0Q18( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 6 with the five key parts. RcdFound18
      /// becomes 1 or 0 and no columns are copied. The cursor is closed on both paths.
      /// </summary>
      protected void GetKey0Q18( )
      {
         pr_default.execute(6, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound18 = 1;
         }
         else
         {
            RcdFound18 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the full row through cursor 3 (T000Q5) with the five key parts. If a row is found,
      /// it copies every column, including the key, into the A attributes and pushes each one to
      /// the client, then saves the key in the Z fields. Load0Q18 then runs under "DSP", and the
      /// caller's mode is restored afterwards. If no row is found, the non-key fields are cleared
      /// and standaloneModal runs under "DSP".
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000Q5 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0Q18( 29) ;
            RcdFound18 = 1;
            A141CAERucE = T000Q5_A141CAERucE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            A142CAETCFE = T000Q5_A142CAETCFE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
            A143CAESerie = T000Q5_A143CAESerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
            A144CAEDNro = T000Q5_A144CAEDNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            A145CAEHNro = T000Q5_A145CAEHNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
            A146CAENA = T000Q5_A146CAENA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
            A147CAEFA = T000Q5_A147CAEFA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
            A148CAEFVD = T000Q5_A148CAEFVD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
            A149CAEUAS = T000Q5_A149CAEUAS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
            A150CAEEstado = T000Q5_A150CAEEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
            A334CAEAvisoVencido = T000Q5_A334CAEAvisoVencido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
            A335CAEProximoVencimiento = T000Q5_A335CAEProximoVencimiento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
            A336CAEFinalizandoNumerador = T000Q5_A336CAEFinalizandoNumerador[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
            A414CAESincronizado = T000Q5_A414CAESincronizado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
            n414CAESincronizado = T000Q5_n414CAESincronizado[0];
            A545CAESCAEEspecial = T000Q5_A545CAESCAEEspecial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A545CAESCAEEspecial", StringUtil.Str( (decimal)(A545CAESCAEEspecial), 1, 0));
            n545CAESCAEEspecial = T000Q5_n545CAESCAEEspecial[0];
            A544CAESCausalCAEEsp = T000Q5_A544CAESCausalCAEEsp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A544CAESCausalCAEEsp", StringUtil.LTrim( StringUtil.Str( (decimal)(A544CAESCausalCAEEsp), 3, 0)));
            n544CAESCausalCAEEsp = T000Q5_n544CAESCausalCAEEsp[0];
            A515CAESucursalDgiCod = T000Q5_A515CAESucursalDgiCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
            n515CAESucursalDgiCod = T000Q5_n515CAESucursalDgiCod[0];
            A573CAEFmaPago = T000Q5_A573CAEFmaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
            n573CAEFmaPago = T000Q5_n573CAEFmaPago[0];
            A609CAEEstacionTrabajo = T000Q5_A609CAEEstacionTrabajo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609CAEEstacionTrabajo", A609CAEEstacionTrabajo);
            n609CAEEstacionTrabajo = T000Q5_n609CAEEstacionTrabajo[0];
            // The company id is copied last, after the other columns, and sent to the client with
            // 18 digits.
            A1EmpresaId = T000Q5_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            // The Z fields keep the key exactly as it was read from the database, separate from
            // the A attributes the user can then edit.
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            // sMode18 holds the caller's mode so it can be restored after the load; code run
            // during Load0Q18 sees "DSP" instead.
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0Q18( ) ;
            // AnyError is not reset in this method, so an error raised earlier in the request also
            // leads here. An example is the company check in standaloneNotModal. In that case
            // RcdFound18 is set to 0 and the non-key fields are cleared, even though the row was
            // found.
            if ( AnyError == 1 )
            {
               RcdFound18 = 0;
               InitializeNonKey0Q18( ) ;
            }
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Because standaloneModal runs under "DSP", its INS/UPD/DLT branches are skipped and
            // imgBtn_enter2_Enabled is set to 0. That disabled state stays after Gx_mode is
            // restored.
            RcdFound18 = 0;
            InitializeNonKey0Q18( ) ;
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both the found and the not-found paths.
         pr_default.close(3);
      }

      /// <summary>
      /// RcdFound18 from GetKey0Q18 does not change the path, because both branches are empty.
      /// getByPrimaryKey always runs next and sets RcdFound18 again from its own query.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0Q18( ) ;
         if ( RcdFound18 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }
   }
}
