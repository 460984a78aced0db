/*
 * Part of a web form class for CAE records, with a grid of installation ranges below the header
 * fields. The init methods reset header and grid-row fields to zero, empty or false, and report
 * some of those values to the Ajax response. define_styles and include_jscripts register the
 * page's style sheets and scripts, and initialize_properties gives every control its internal name
 * and its default visible and enabled flags. Several Ajax handlers write JavaScript array literals
 * into the response: the branch dropdown data, the result of checking A141CAERucE, and new grid
 * rows. cleanup flushes output and closes cursors and, for the main object, connections.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the five header key fields to zero or the empty string, then delegates the rest to
      /// InitializeNonKey0Q18. Each numeric value is formatted with the width of its field (18, 12,
      /// 3 and 7 digits, no decimals) and left-trimmed before it is pushed to the Ajax response.
      /// </summary>
      protected void InitAll0Q18( )
      {
         A1EmpresaId = 0;
         // Str right-aligns the value in 18 positions and LTrim drops the leading blanks, so the
         // client gets a plain number with no padding.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
         A141CAERucE = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
         A142CAETCFE = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
         A143CAESerie = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
         A144CAEDNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
         InitializeNonKey0Q18( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the non-key fields of one grid row. n412CAEInstalacionSincronizado is reset
      /// together with its value. Of these fields, only A412CAEInstalacionSincronizado is echoed to
      /// the client, as a boolean string.
      /// </summary>
      protected void InitializeNonKey0Q112( )
      {
         A390CAEInstalacionHNumero = 0;
         A402CAEInstalacionUAS = 0;
         A412CAEInstalacionSincronizado = false;
         n412CAEInstalacionSincronizado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412CAEInstalacionSincronizado", StringUtil.BoolToStr( A412CAEInstalacionSincronizado));
      }

      /// <summary>
      /// Clears the key fields of a grid row (A388 to the empty string, A389 to zero) and then
      /// calls InitializeNonKey0Q112, so the whole row starts blank. Unlike InitAll0Q18, it sends
      /// no key values to the Ajax response.
      /// </summary>
      protected void InitAll0Q112( )
      {
         A388CAEEmpresaInstalacionId = "";
         A389CAEInstalacionDNumero = 0;
         InitializeNonKey0Q112( ) ;
      }

      protected void StandaloneModalInsert0Q112( )
      {
      }

      /// <summary>
      /// The query-string suffixes give each resource URL a fixed token. The theme sheet name comes
      /// from the current theme plus ".css".
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1346380");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?10113242");
         // Form.Jscriptsrc is walked 1-based, from 1 up to Count inclusive. Each entry is
         // right-trimmed and registered with the same suffix.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20235511111523");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The shared message and decoding scripts are tagged with build number 80183. The form's own
      /// script uses the same fixed suffix as define_styles.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("cae_alta.js", "?20235511111523");
      }

      /// <summary>
      /// Copies the saved default enabled states back onto the two key columns of the grid level.
      /// </summary>
      protected void init_level_properties112( )
      {
         edtCAEInstalacionDNumero_Enabled = defedtCAEInstalacionDNumero_Enabled;
         edtCAEEmpresaInstalacionId_Enabled = defedtCAEEmpresaInstalacionId_Enabled;
      }

      /// <summary>
      /// Binds each control variable to the internal name that later calls use to address it, for
      /// example ajax_rsp_assign_prop with chkCAEAvisoVencido_Internalname. The four grid column
      /// names set here are replaced with row-suffixed names in
      /// gxnrGridcae_alta_caesasignados_newrow.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcaeruce_Internalname = "TEXTBLOCKCAERUCE";
         edtCAERucE_Internalname = "CAERUCE";
         lblTextblockcaetcfe_Internalname = "TEXTBLOCKCAETCFE";
         cmbCAETCFE_Internalname = "CAETCFE";
         lblTextblockcaeserie_Internalname = "TEXTBLOCKCAESERIE";
         edtCAESerie_Internalname = "CAESERIE";
         lblTextblockcaednro_Internalname = "TEXTBLOCKCAEDNRO";
         edtCAEDNro_Internalname = "CAEDNRO";
         lblTextblockcaehnro_Internalname = "TEXTBLOCKCAEHNRO";
         edtCAEHNro_Internalname = "CAEHNRO";
         lblTextblockcaena_Internalname = "TEXTBLOCKCAENA";
         edtCAENA_Internalname = "CAENA";
         lblTextblockcaefa_Internalname = "TEXTBLOCKCAEFA";
         edtCAEFA_Internalname = "CAEFA";
         lblTextblockcaefvd_Internalname = "TEXTBLOCKCAEFVD";
         edtCAEFVD_Internalname = "CAEFVD";
         lblTextblockcaeuas_Internalname = "TEXTBLOCKCAEUAS";
         edtCAEUAS_Internalname = "CAEUAS";
         lblTxtsucursal_Internalname = "TXTSUCURSAL";
         dynCAESucursalDgiCod_Internalname = "CAESUCURSALDGICOD";
         lblTxtsucursal2_Internalname = "TXTSUCURSAL2";
         cmbCAEFmaPago_Internalname = "CAEFMAPAGO";
         lblTxtsucursal3_Internalname = "TXTSUCURSAL3";
         edtCAEEstacionTrabajo_Internalname = "CAEESTACIONTRABAJO";
         lblTextblockcaeestado_Internalname = "TEXTBLOCKCAEESTADO";
         edtCAEEstado_Internalname = "CAEESTADO";
         lblTextblockcaeavisovencido_Internalname = "TEXTBLOCKCAEAVISOVENCIDO";
         chkCAEAvisoVencido_Internalname = "CAEAVISOVENCIDO";
         lblTextblockcaeproximovencimiento_Internalname = "TEXTBLOCKCAEPROXIMOVENCIMIENTO";
         chkCAEProximoVencimiento_Internalname = "CAEPROXIMOVENCIMIENTO";
         lblTextblockcaefinalizandonumerador_Internalname = "TEXTBLOCKCAEFINALIZANDONUMERADOR";
         chkCAEFinalizandoNumerador_Internalname = "CAEFINALIZANDONUMERADOR";
         lblTitlecaesasignados_Internalname = "TITLECAESASIGNADOS";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridcae_alta_caesasignados_Internalname = "GRIDCAE_ALTA_CAESASIGNADOS";
      }

      /// <summary>
      /// Calls init_default_properties first so every control has its name, then sets the form
      /// caption and appearance. Every listed button, field, combo and checkbox starts with Visible
      /// and Enabled at 1. Jsonclick handlers and checkbox captions start empty.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         Form.Caption = "CAES";
         edtCAEInstalacionUAS_Jsonclick = "";
         edtCAEInstalacionHNumero_Jsonclick = "";
         edtCAEInstalacionDNumero_Jsonclick = "";
         edtCAEEmpresaInstalacionId_Jsonclick = "";
         subGridcae_alta_caesasignados_Class = "Grid";
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         tblTable3_Visible = 1;
         subGridcae_alta_caesasignados_Visible = 1;
         // The grid starts with collapsing and selection turned off.
         subGridcae_alta_caesasignados_Allowcollapsing = 0;
         subGridcae_alta_caesasignados_Allowselection = 0;
         edtCAEInstalacionUAS_Enabled = 1;
         edtCAEInstalacionHNumero_Enabled = 1;
         edtCAEInstalacionDNumero_Enabled = 1;
         edtCAEEmpresaInstalacionId_Enabled = 1;
         subGridcae_alta_caesasignados_Backcolorstyle = 2;
         chkCAEFinalizandoNumerador.Enabled = 1;
         chkCAEProximoVencimiento.Enabled = 1;
         chkCAEAvisoVencido.Enabled = 1;
         edtCAEEstado_Jsonclick = "";
         edtCAEEstado_Enabled = 1;
         edtCAEEstacionTrabajo_Jsonclick = "";
         edtCAEEstacionTrabajo_Enabled = 1;
         cmbCAEFmaPago_Jsonclick = "";
         cmbCAEFmaPago.Enabled = 1;
         dynCAESucursalDgiCod_Jsonclick = "";
         dynCAESucursalDgiCod.Enabled = 1;
         dynCAESucursalDgiCod.Visible = 1;
         lblTxtsucursal_Visible = 1;
         edtCAEUAS_Jsonclick = "";
         edtCAEUAS_Enabled = 1;
         edtCAEFVD_Jsonclick = "";
         edtCAEFVD_Enabled = 1;
         edtCAEFA_Jsonclick = "";
         edtCAEFA_Enabled = 1;
         edtCAENA_Jsonclick = "";
         edtCAENA_Enabled = 1;
         edtCAEHNro_Jsonclick = "";
         edtCAEHNro_Enabled = 1;
         edtCAEDNro_Jsonclick = "";
         edtCAEDNro_Enabled = 1;
         edtCAESerie_Jsonclick = "";
         edtCAESerie_Enabled = 1;
         cmbCAETCFE_Jsonclick = "";
         cmbCAETCFE.Enabled = 1;
         edtCAERucE_Jsonclick = "";
         edtCAERucE_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         chkCAEFinalizandoNumerador.Caption = "";
         chkCAEProximoVencimiento.Caption = "";
         chkCAEAvisoVencido.Caption = "";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an Ajax request for the branch dropdown of company A1EmpresaId by writing a
      /// JavaScript array literal. Each entry is written as {c:"code",d:"description"}, with both
      /// parts escaped by EncodeJSConstant. A code 12 named Centro becomes {c:"12",d:"Centro"}.
      /// Entries are separated by gxwrpcisep, which is set to a comma after the first entry is
      /// written.
      /// </summary>
      protected void GXDLACAESUCURSALDGICOD0Q18( long A1EmpresaId )
      {
         // Plain (non-Ajax) responses get Cache-Control max-age=0, so the list is fetched again
         // each time.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
         }
         context.GX_webresponse.AddString("(new Array( new Array(");
         GXDLACAESUCURSALDGICOD_data0Q18( A1EmpresaId) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",d:\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         context.GX_webresponse.AddString(")");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.GX_webresponse.AddString(",101");
         }
         context.GX_webresponse.AddString("))");
      }

      /// <summary>
      /// Fills the server-side dropdown from the same data. It clears the old items first. Each
      /// code string is parsed to a short and re-formatted with width 4 and trimmed, so "12" is
      /// added as value "12" with its branch name.
      /// </summary>
      protected void GXACAESUCURSALDGICOD_html0Q18( long A1EmpresaId )
      {
         string gxdynajaxvalue;
         GXDLACAESUCURSALDGICOD_data0Q18( A1EmpresaId) ;
         gxdynajaxindex = 1;
         dynCAESucursalDgiCod.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynCAESucursalDgiCod.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( gxdynajaxvalue, "."))), 4, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Builds two parallel lists in which index i of gxdynajaxctrlcodr and index i of
      /// gxdynajaxctrldescr describe the same option. Both lists are cleared first, so results from
      /// an earlier company don't linger. Option "0" / "(Ninguno)" is always first, followed by one
      /// entry per row that cursor 21 returns for A1EmpresaId.
      /// </summary>
      protected void GXDLACAESUCURSALDGICOD_data0Q18( long A1EmpresaId )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T000Q23 */
         pr_default.execute(21, new Object[] {A1EmpresaId});
         // Status 101 from the cursor means no more rows. Until then, each row adds its 4-digit
         // code with no decimals and its right-trimmed branch name.
         while ( (pr_default.getStatus(21) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000Q23_A320SucursalCodDgiSuc[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000Q23_A317SucursalNombre[0]));
            pr_default.readNext(21);
         }
         // Cursor 21 is closed here, right after reading, so CloseOpenCursors does not include it.
         pr_default.close(21);
      }

      /// <summary>
      /// Handles the Ajax check of A141CAERucE. It runs prcvalidarutcaes, which returns AV18Error,
      /// and pushes both values to the client attributes. It then writes the error as a one-digit
      /// quoted string inside an array, followed by ",101". An error of 1 produces new Array( new
      /// Array("1"),101).
      /// </summary>
      protected void XC_19_0Q18( long A141CAERucE )
      {
         new prcvalidarutcaes(context ).execute(  A141CAERucE, out  AV18Error) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18Error", StringUtil.Str( (decimal)(AV18Error), 1, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18Error), 1, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         /* SendAttributes */
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Sends grid rows for an Ajax request, from index nGXsfl_121_idx up to
      /// nRC_Gridcae_alta_caesasignados inclusive, all in INS mode. Each row re-runs the header and
      /// level standalone rules, rebuilds the combos and checkboxes, and is emitted by
      /// SendRow0Q112. If the start index is already past nRC, no row is sent, but the container
      /// script is still written.
      /// </summary>
      protected void gxnrGridcae_alta_caesasignados_newrow( short nRC_Gridcae_alta_caesasignados ,
                                                            short nGXsfl_121_idx ,
                                                            string sGXsfl_121_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The names of the first row come from the sGXsfl_121_idx argument as given. For those
         // names to match the row, the caller has to pass the string form of nGXsfl_121_idx.
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
         while ( nGXsfl_121_idx <= nRC_Gridcae_alta_caesasignados )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0Q112( ) ;
            standaloneModal0Q112( ) ;
            cmbCAETCFE.Name = "CAETCFE";
            cmbCAETCFE.WebTags = "";
            // Value 0 is formatted with width 3 and trimmed, so the first option's value is "0";
            // the other TCFE values are written literally.
            cmbCAETCFE.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "Contigencias Generales", 0);
            cmbCAETCFE.addItem("101", "Ticket", 0);
            cmbCAETCFE.addItem("102", "NC Ticket", 0);
            cmbCAETCFE.addItem("103", "ND Ticket", 0);
            cmbCAETCFE.addItem("111", "Factura", 0);
            cmbCAETCFE.addItem("112", "NC Factura", 0);
            cmbCAETCFE.addItem("113", "ND Factura", 0);
            cmbCAETCFE.addItem("121", "Factura Exportacion", 0);
            cmbCAETCFE.addItem("122", "NC Factura Exportacion", 0);
            cmbCAETCFE.addItem("123", "ND Factura Exportacion", 0);
            cmbCAETCFE.addItem("124", "Remito Exportacion", 0);
            cmbCAETCFE.addItem("131", "Ticket CA", 0);
            cmbCAETCFE.addItem("132", "NC Ticket CA", 0);
            cmbCAETCFE.addItem("133", "ND Ticket CA", 0);
            cmbCAETCFE.addItem("141", "Factura CA", 0);
            cmbCAETCFE.addItem("142", "NC Factura CA", 0);
            cmbCAETCFE.addItem("143", "ND Factura Ca", 0);
            cmbCAETCFE.addItem("151", "E-Boleta", 0);
            cmbCAETCFE.addItem("152", "NC E-Boleta", 0);
            cmbCAETCFE.addItem("153", "ND E-Boleta", 0);
            cmbCAETCFE.addItem("181", "Remito", 0);
            cmbCAETCFE.addItem("182", "Resguardo", 0);
            cmbCAETCFE.addItem("201", "Ticket (cont)", 0);
            cmbCAETCFE.addItem("202", "NC Ticket (cont)", 0);
            cmbCAETCFE.addItem("203", "ND Ticket (cont)", 0);
            cmbCAETCFE.addItem("211", "Factura (cont)", 0);
            cmbCAETCFE.addItem("212", "NC Factura (cont)", 0);
            cmbCAETCFE.addItem("213", "ND Factura (cont)", 0);
            cmbCAETCFE.addItem("221", "Factura Exportacion (cont)", 0);
            cmbCAETCFE.addItem("222", "NC Factura Exportacion (cont)", 0);
            cmbCAETCFE.addItem("223", "ND Factura Exportacion (cont)", 0);
            cmbCAETCFE.addItem("224", "Remito Exportacion (cont)", 0);
            cmbCAETCFE.addItem("231", "Ticket CA (cont)", 0);
            cmbCAETCFE.addItem("232", "NC Ticket CA (cont)", 0);
            cmbCAETCFE.addItem("233", "ND Ticket CA (cont)", 0);
            cmbCAETCFE.addItem("241", "E-Factura CA (cont)", 0);
            cmbCAETCFE.addItem("251", "E-Boleta (cont)", 0);
            cmbCAETCFE.addItem("252", "NC E-Boleta (cont)", 0);
            cmbCAETCFE.addItem("253", "ND E-Boleta (cont)", 0);
            cmbCAETCFE.addItem("281", "Remito (cont)", 0);
            cmbCAETCFE.addItem("282", "Resguardo (cont)", 0);
            if ( cmbCAETCFE.ItemCount > 0 )
            {
               // Checks A142CAETCFE against the combo's items. Its trimmed 3-digit string goes
               // through getValidValue, and the result is parsed back to a short with "." as the
               // decimal separator.
               A142CAETCFE = (short)(NumberUtil.Val( cmbCAETCFE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
            }
            dynCAESucursalDgiCod.Name = "CAESUCURSALDGICOD";
            dynCAESucursalDgiCod.WebTags = "";
            cmbCAEFmaPago.Name = "CAEFMAPAGO";
            cmbCAEFmaPago.WebTags = "";
            cmbCAEFmaPago.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
            cmbCAEFmaPago.addItem("1", "Contado", 0);
            cmbCAEFmaPago.addItem("2", "Credito", 0);
            if ( cmbCAEFmaPago.ItemCount > 0 )
            {
               // Checks A573CAEFmaPago the same way, against the three payment options "0", "1"
               // and "2".
               A573CAEFmaPago = (short)(NumberUtil.Val( cmbCAEFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0))), "."));
               // Clearing the null indicator marks A573CAEFmaPago as holding a value after the
               // check.
               n573CAEFmaPago = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
            }
            chkCAEAvisoVencido.Name = "CAEAVISOVENCIDO";
            chkCAEAvisoVencido.WebTags = "";
            chkCAEAvisoVencido.Caption = "";
            // Each checkbox caption is cleared on the control and also sent to the client as a
            // property change.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEAvisoVencido_Internalname, "Caption", chkCAEAvisoVencido.Caption);
            chkCAEAvisoVencido.CheckedValue = "0";
            chkCAEProximoVencimiento.Name = "CAEPROXIMOVENCIMIENTO";
            chkCAEProximoVencimiento.WebTags = "";
            chkCAEProximoVencimiento.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEProximoVencimiento_Internalname, "Caption", chkCAEProximoVencimiento.Caption);
            chkCAEProximoVencimiento.CheckedValue = "0";
            chkCAEFinalizandoNumerador.Name = "CAEFINALIZANDONUMERADOR";
            chkCAEFinalizandoNumerador.WebTags = "";
            chkCAEFinalizandoNumerador.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEFinalizandoNumerador_Internalname, "Caption", chkCAEFinalizandoNumerador.Caption);
            chkCAEFinalizandoNumerador.CheckedValue = "0";
            dynload_actions( ) ;
            // The row is emitted only after all combos, checkboxes and rule values for this index
            // are set up.
            SendRow0Q112( ) ;
            nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
            // The next row suffix is the index left-padded with zeros to four digits. Index 3
            // becomes "0003", which gives control names such as CAEEMPRESAINSTALACIONID_0003.
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_121_idx), 4, 0)), 4, "0");
            edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
            edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
            edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
            edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
         }
         // After the loop, the whole grid container is written as JavaScript source into the
         // response.
         context.GX_webresponse.AddString(Gridcae_alta_caesasignadosContainer.ToJavascriptSource());
         /* End function gxnrGridcae_alta_caesasignados_newrow */
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when IsMain is
      /// true.
      /// </summary>
      public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 20, 14, 8 and 7. Cursor 21 is closed by GXDLACAESUCURSALDGICOD_data0Q18 as
      /// soon as it finishes reading.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(20);
         pr_default.close(14);
         pr_default.close(8);
         pr_default.close(7);
      }

   }

}
