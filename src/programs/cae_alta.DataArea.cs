/*
 * Moves the values of the CAE header form and its grid of installation rows between the posted
 * request and the page. ReadRow0Q112 reads one grid row per call, using the shared counter
 * nGXsfl_121_idx, its four-digit text sGXsfl_121_idx and the edt*_Internalname control names.
 * ConfirmValues0Q0 rebuilds those same names while it copies each row's ZT_-prefixed posted values
 * to Z-prefixed names, which ReadRow0Q112 then reads. The render methods write the page head, the
 * opening form tag whose action carries the mode and four key values, and the hidden fields that
 * carry header, row-count and state values. InitializeNonKey0Q18 resets the non-key header fields
 * and mirrors each reset to the client.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class cae_alta : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Increments the shared row counter before reading anything, so the caller must leave
      /// nGXsfl_121_idx at the previous row (0 before the first); e.g. index 2 becomes 3 and every
      /// control name gets the suffix "0003", such as "CAEINSTALACIONDNUMERO_0003".
      /// </summary>
      protected void ReadRow0Q112( )
      {
         nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
         // Trims the number to at most four digits with no decimals, then left-pads it with zeros,
         // so 7 becomes "0007" and 121 becomes "0121".
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0");
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
         // Each cell's enabled state comes from a posted value named after the cell plus
         // "Enabled"; it is parsed as a number and truncated to int.
         edtCAEEmpresaInstalacionId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         edtCAEInstalacionDNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         edtCAEInstalacionHNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         edtCAEInstalacionUAS_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONUAS_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         // The installation id is taken as the raw posted string, with no range or format check.
         A388CAEEmpresaInstalacionId = cgiGet( edtCAEEmpresaInstalacionId_Internalname);
         // Accepts 0 through 9999999 inclusive. Outside that range the row gets a "GXM_badnum"
         // message tied to the column, both error flags are set, focus moves to the offending cell
         // and the value is forced to 0; e.g. "10000000" stores 0 while "42" stores 42. The posted
         // text is parsed again for each comparison and for the assignment.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONDNUMERO");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionDNumero_Internalname;
            // Sends the new focus control to the client in the Ajax response, so the browser can
            // put the cursor on the bad cell.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A389CAEInstalacionDNumero = 0;
         }
         else
         {
            A389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", "."));
         }
         // Same range rule for the upper number. When several cells fail, each adds its own
         // message, and the last failing cell keeps the focus because later assignments overwrite
         // GX_FocusControl.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONHNUMERO");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionHNumero_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A390CAEInstalacionHNumero = 0;
         }
         else
         {
            A390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", "."));
         }
         // Same range rule for UAS; being checked last, a failure here takes focus over the two
         // number columns.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONUAS");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionUAS_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A402CAEInstalacionUAS = 0;
         }
         else
         {
            A402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", "."));
         }
         // Reads the row's Z-prefixed counterparts of the displayed cells from their own posted
         // fields, suffixed with the same row number; ConfirmValues0Q0 copies them there from the
         // ZT_ names.
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_121_idx;
         Z388CAEEmpresaInstalacionId = cgiGet( GXCCtl);
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_121_idx;
         Z389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_121_idx;
         Z390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_121_idx;
         Z402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_121_idx;
         Z412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_121_idx;
         A412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         n412CAEInstalacionSincronizado = false;
         // A false flag is marked as null and true as not null; e.g. a posted false leaves
         // n412CAEInstalacionSincronizado true.
         n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
         // Per-row status counters for deleted, existing and modified are read back as shorts from
         // fields suffixed with the row number.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_121_idx;
         nRcdDeleted_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_112_" + sGXsfl_121_idx;
         nRcdExists_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_112_" + sGXsfl_121_idx;
         nIsMod_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // These row-suffixed values overwrite the form-level key variables AV8 to AV11 on every
         // call, so after a loop over the rows they hold the last row read.
         GXCCtl = "vCAERUCE_" + sGXsfl_121_idx;
         AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAETCFE_" + sGXsfl_121_idx;
         AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAESERIE_" + sGXsfl_121_idx;
         AV10CAESerie = cgiGet( GXCCtl);
         GXCCtl = "vCAEDNRO_" + sGXsfl_121_idx;
         AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Stores the current enabled state of only two columns, the lower number and the
      /// installation id, as their defaults; the other two columns get no saved default here.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtCAEInstalacionDNumero_Enabled = edtCAEInstalacionDNumero_Enabled;
         defedtCAEEmpresaInstalacionId_Enabled = edtCAEEmpresaInstalacionId_Enabled;
      }

      /// <summary>
      /// Resets the counter to 0, suffix "0000", and walks rows 1 to
      /// nRC_Gridcae_alta_caesasignados. For each row it copies the five ZT_-prefixed posted values
      /// to their Z-prefixed names and deletes the ZT_ entries, so a later ReadRow0Q112 finds them
      /// under the Z names. The counter ends equal to the row count, or at 0 when the count is not
      /// positive, so it must be reset before rows are read again.
      /// </summary>
      protected void ConfirmValues0Q0( )
      {
         nGXsfl_121_idx = 0;
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0");
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
         // With a row count of zero or less the loop body never runs and only the "0000" control
         // names remain set.
         while ( nGXsfl_121_idx < nRC_Gridcae_alta_caesasignados )
         {
            nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0");
            edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
            edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
            edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
            edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
            ChangePostValue( "Z388CAEEmpresaInstalacionId_"+sGXsfl_121_idx, cgiGet( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_121_idx) ;
            ChangePostValue( "Z389CAEInstalacionDNumero_"+sGXsfl_121_idx, cgiGet( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_121_idx) ;
            ChangePostValue( "Z390CAEInstalacionHNumero_"+sGXsfl_121_idx, cgiGet( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_121_idx) ;
            ChangePostValue( "Z402CAEInstalacionUAS_"+sGXsfl_121_idx, cgiGet( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_121_idx) ;
            ChangePostValue( "Z412CAEInstalacionSincronizado_"+sGXsfl_121_idx, cgiGet( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_121_idx) ;
         }
      }

      /// <summary>
      /// Writes the head meta tags taken from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Emits, in order, the title, an optional base tag, styles, the client scripts, the form's
      /// raw header HTML, then the body tag and the opening form tag. The hidden event fields
      /// written at the end are filled in on the client side.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         MasterPageObj.master_styles();
         // Desktop browsers and smart devices get different script sets. Each script URL carries a
         // query string from GetBuildNumber, except desktop gxcfg.js, which uses a fixed literal.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?" + "20235511111496");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?" + context.GetBuildNumber( 80183));
         }
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 80183));
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Wires keyboard events on the body to the client event handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;"+"background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The action URL encodes the mode and the four key values joined by commas, just as
         // GetSelfLink does; e.g. RUC 123, TCFE 101, serie A and number 5 give a query of the mode
         // followed by ",123,101,A,5". If the client validator throws, onsubmit returns true and
         // the form is still posted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("cae_alta.aspx") +"?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CAERucE.ToString())) + "," + UrlEncode(StringUtil.RTrim(AV9CAETCFE.ToString())) + "," + UrlEncode(StringUtil.RTrim(AV10CAESerie)) + "," + UrlEncode(StringUtil.RTrim(AV11CAEDNro.ToString()))+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the header's Z-prefixed values, the N-prefixed foreign values, the v-prefixed
      /// variables and the current attributes as hidden fields for the next post. Numbers are
      /// left-trimmed to their declared widths and dates use "/" as separator.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z141CAERucE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141CAERucE), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z142CAETCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z142CAETCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z143CAESerie", StringUtil.RTrim( Z143CAESerie));
         GxWebStd.gx_hidden_field( context, "Z144CAEDNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z144CAEDNro), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z145CAEHNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145CAEHNro), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z146CAENA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z146CAENA), 11, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z147CAEFA", context.localUtil.DToC( Z147CAEFA, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z148CAEFVD", context.localUtil.DToC( Z148CAEFVD, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z149CAEUAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149CAEUAS), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z150CAEEstado", StringUtil.RTrim( Z150CAEEstado));
         GxWebStd.gx_hidden_field( context, "Z334CAEAvisoVencido", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z334CAEAvisoVencido), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z335CAEProximoVencimiento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z335CAEProximoVencimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z336CAEFinalizandoNumerador", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z336CAEFinalizandoNumerador), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z414CAESincronizado", StringUtil.BoolToStr( Z414CAESincronizado));
         GxWebStd.gx_hidden_field( context, "Z545CAESCAEEspecial", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z545CAESCAEEspecial), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z544CAESCausalCAEEsp", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z544CAESCausalCAEEsp), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z515CAESucursalDgiCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z573CAEFmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z573CAEFmaPago), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z609CAEEstacionTrabajo", StringUtil.RTrim( Z609CAEEstacionTrabajo));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value posted as the grid's row count is whatever nGXsfl_121_idx holds at this
         // point, so it depends on the grid rows having been drawn first.
         GxWebStd.gx_hidden_field( context, "nRC_Gridcae_alta_caesasignados", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_121_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "N1EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "N141CAERucE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A141CAERucE), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINSERTCAERUCE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16insertCAERucE), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAERUCE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAETCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAESERIE", StringUtil.RTrim( AV10CAESerie));
         GxWebStd.gx_hidden_field( context, "vCAEDNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAESPORSUCURSAL", StringUtil.RTrim( AV19CAESPORSUCURSAL));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18Error), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAESINCRONIZADO", StringUtil.BoolToStr( A414CAESincronizado));
         GxWebStd.gx_hidden_field( context, "CAESCAEESPECIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A545CAESCAEEspecial), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAESCAUSALCAEESP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A544CAESCausalCAEEsp), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV20Pgmname));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONSINCRONIZADO", StringUtil.BoolToStr( A412CAEInstalacionSincronizado));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are written before the
         // form closes; the scripts are included after it.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup, then returns 1 for an Ajax call and 0 otherwise, keeping the
      /// result in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true;
      }

      public override string GetPgmname( )
      {
         return "CAE_ALTA";
      }

      public override string GetPgmdesc( )
      {
         return "CAES";
      }

      public override GXWebForm GetForm( )
      {
         return Form;
      }

      public override string GetSelfLink( )
      {
         return formatLink("cae_alta.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CAERucE.ToString())) + "," + UrlEncode(StringUtil.RTrim(AV9CAETCFE.ToString())) + "," + UrlEncode(StringUtil.RTrim(AV10CAESerie)) + "," + UrlEncode(StringUtil.RTrim(AV11CAEDNro.ToString()));
      }

      /// <summary>
      /// Resets every non-key header field to 0, an empty string or DateTime.MinValue and pushes
      /// each value to the client through the Ajax response. The null indicators of the
      /// synchronized flag, the special CAE fields and their causal code stay false, so those
      /// fields count as not null.
      /// </summary>
      protected void InitializeNonKey0Q18( )
      {
         AV18Error = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18Error", StringUtil.Str( (decimal)(AV18Error), 1, 0));
         A145CAEHNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
         A146CAENA = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
         // Both dates become DateTime.MinValue and are sent formatted with the "99/99/99" picture.
         A147CAEFA = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
         A148CAEFVD = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
         A149CAEUAS = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
         A150CAEEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
         A334CAEAvisoVencido = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
         A335CAEProximoVencimiento = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
         A336CAEFinalizandoNumerador = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
         A414CAESincronizado = false;
         n414CAESincronizado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
         A545CAESCAEEspecial = 0;
         n545CAESCAEEspecial = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A545CAESCAEEspecial", StringUtil.Str( (decimal)(A545CAESCAEEspecial), 1, 0));
         A544CAESCausalCAEEsp = 0;
         n544CAESCausalCAEEsp = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A544CAESCausalCAEEsp", StringUtil.LTrim( StringUtil.Str( (decimal)(A544CAESCausalCAEEsp), 3, 0)));
         A515CAESucursalDgiCod = 0;
         n515CAESucursalDgiCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
         // After a reset, a zero branch code is marked as null; e.g. A515CAESucursalDgiCod 0 sets
         // n515CAESucursalDgiCod true.
         n515CAESucursalDgiCod = ((0==A515CAESucursalDgiCod) ? true : false);
         A573CAEFmaPago = 0;
         n573CAEFmaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
         // The payment form follows the same rule, so a zero value is marked as null.
         n573CAEFmaPago = ((0==A573CAEFmaPago) ? true : false);
         A609CAEEstacionTrabajo = "";
         n609CAEEstacionTrabajo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609CAEEstacionTrabajo", A609CAEEstacionTrabajo);
         // A blank workstation, even one made only of spaces since the value is right-trimmed, is
         // marked as null.
         n609CAEEstacionTrabajo = ((String.IsNullOrEmpty(StringUtil.RTrim( A609CAEEstacionTrabajo))) ? true : false);
      }
   }

}
