/*
 * Serves the cae_alta page and its Ajax requests. A constructor binds a context and the "CouldAPP"
 * and "Default" data stores; execute copies the mode and key into fields and runs webExecute.
 * webExecute creates the controls once, then INITTRN decodes the first URL parameter to dispatch
 * an Ajax call or to take the mode and key, and fills the combo lists. The master page then
 * renders this data area, and Ajax requests are answered with JSON or a redirect. Draw writes the
 * form through wb_table methods: each start method opens elements and calls the next start method,
 * and each method ending in "e" closes elements and calls its outer "e" method.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Urls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Stubs;

namespace GeneXus.Programs
{
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for each request; cleanup runs at the end whether the request was rendered,
      /// answered over Ajax or stopped by an error.
      /// </summary>
      public override void webExecute( )
      {
         // Controls and fields are created only on the first execution of this instance.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         this.INITENV();
         // INITTRN may set GxWebError or Ajax call mode, and either one skips the page rendering
         // below.
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name, and it receives a new context that shares
            // this request's handle, data stores and HttpContext.
            MasterPageObj = ((GeneXus.Http.GXMasterPage) (GeneXus.Metadata.ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {( new GeneXus.Application.GxContext(context.handle,context.DataStores,context.HttpContext) )})));
            MasterPageObj.setDataArea(this, false);
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // After rendering, an Ajax request is answered here instead of with page HTML.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no pending redirect location, the JSON built during the request is written;
               // otherwise headers are rendered, the client is redirected to wjLoc and the queued
               // Ajax commands are dispatched.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Standalone construction creates its own context, loads every data store, marks itself as
      /// the main object and sets the Classic theme.
      /// </summary>
      public cae_alta( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = this.context.GetDataStore("CouldAPP");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Embedded construction shares the caller's context and is not the main object.
      /// </summary>
      public cae_alta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = this.context.GetDataStore("CouldAPP");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the mode and the four key parts in the fields that the startup code reads, then
      /// runs the page.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           long aP1_CAERucE ,
                           short aP2_CAETCFE ,
                           string aP3_CAESerie ,
                           int aP4_CAEDNro )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CAERucE = aP1_CAERucE;
         this.AV9CAETCFE = aP2_CAETCFE;
         this.AV10CAESerie = aP3_CAESerie;
         this.AV11CAEDNro = aP4_CAEDNro;
         ExecutePrivate();
      }

      private void ExecutePrivate( )
      {
         // Marks the object as non-static before the request runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the three combos and three checkboxes that INITTRN configures and the startup code
      /// reads.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCAETCFE = new GXCombobox();
         dynCAESucursalDgiCod = new GXCombobox();
         cmbCAEFmaPago = new GXCombobox();
         chkCAEAvisoVencido = new GXCheckbox();
         chkCAEProximoVencimiento = new GXCheckbox();
         chkCAEFinalizandoNumerador = new GXCheckbox();
      }

      /// <summary>
      /// Decodes the first URL parameter and either answers an Ajax call or prepares a normal page
      /// request.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar();
         // The raw value is kept because decryption replaces it, and a normal request restores it
         // below.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Each Ajax branch sets its call mode, validates the call with IsValidAjaxCall(true),
         // sets GxWebError to 1 and returns if validation fails, and otherwise handles the request
         // and returns.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
         {
            // Action 19 takes the CAERucE value as its one parameter.
            A141CAERucE = (long)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_19_0Q18( A141CAERucE) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CAESUCURSALDGICOD") == 0 )
         {
            // Refreshes the branch-code combo for the EmpresaId passed as the parameter.
            A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLACAESUCURSALDGICOD0Q18( A1EmpresaId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An event call keeps going with normal setup, with the next parameter taking the
            // place of the first.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar();
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcae_alta_caesasignados") == 0 )
         {
            // A new grid row needs the row count, the numeric index and its text form, read in
            // that order.
            nRC_Gridcae_alta_caesasignados = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_121_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_121_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridcae_alta_caesasignados_newrow( nRC_Gridcae_alta_caesasignados, nGXsfl_121_idx, sGXsfl_121_idx) ;
            return  ;
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            // A request without an Ajax marker must still pass the non-Ajax validation.
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( ! entryPointCalled )
         {
            // The first parameter becomes the mode. Except for "viewer", the next four parameters
            // are the key: parameters "UPD,123,111,A,5" give Gx_mode UPD, AV8CAERucE 123,
            // AV9CAETCFE 111, AV10CAESerie "A" and AV11CAEDNro 5.
            Gx_mode = gxfirstwebparm;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8CAERucE = (long)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8CAERucE), 12, 0)));
               AV9CAETCFE = (short)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CAETCFE), 3, 0)));
               AV10CAESerie = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10CAESerie", AV10CAESerie);
               AV11CAEDNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11CAEDNro), 7, 0)));
            }
         }
         // When the session cookie is missing or blank, it is created by encrypting the encryption
         // key with the server key, so the Decrypt64 below has a value to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         cmbCAETCFE.Name = "CAETCFE";
         cmbCAETCFE.WebTags = "";
         // Fills the CAETCFE list; each item value is the numeric code the startup code parses
         // into A142CAETCFE.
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
            // The current CAETCFE value is passed through getValidValue, so it is normalized
            // against the item list just added.
            A142CAETCFE = (short)(NumberUtil.Val( cmbCAETCFE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0))), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
         }
         dynCAESucursalDgiCod.Name = "CAESUCURSALDGICOD";
         dynCAESucursalDgiCod.WebTags = "";
         cmbCAEFmaPago.Name = "CAEFMAPAGO";
         cmbCAEFmaPago.WebTags = "";
         // Payment form has items 0, 1 and 2; 0 is the value the startup code treats as null.
         cmbCAEFmaPago.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbCAEFmaPago.addItem("1", "Contado", 0);
         cmbCAEFmaPago.addItem("2", "Credito", 0);
         if ( cmbCAEFmaPago.ItemCount > 0 )
         {
            A573CAEFmaPago = (short)(NumberUtil.Val( cmbCAEFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0))), "."));
            // Cleared after the value is normalized; the startup code sets it again from the
            // posted value.
            n573CAEFmaPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
         }
         // Each checkbox gets its name and an empty caption, and the caption is also sent to the
         // Ajax response.
         chkCAEAvisoVencido.Name = "CAEAVISOVENCIDO";
         chkCAEAvisoVencido.WebTags = "";
         chkCAEAvisoVencido.Caption = "";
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
         Form.Meta.addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
         Form.Meta.addItem("description", "CAES", 0) ;
         // Clears the redirect location and handled flags so webExecute does not act on stale
         // state.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the CAERucE field, and the error flag starts false.
         GX_FocusControl = edtCAERucE_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Renders the form unless a redirect is pending; for Ajax requests, output is disabled
      /// first.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Button state, enabled controls and caption are settled before any HTML is written.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         wb_table1_2_0Q18( true) ;
      }

      /// <summary>
      /// Last link of the closing chain; the outer table is already closed when this runs.
      /// </summary>
      protected void wb_table1_2_0Q18e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         return  ;
      }

      /// <summary>
      /// Opens the main table, its first row and cell, then continues into the nested layout.
      /// </summary>
      protected void wb_table1_2_0Q18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_0Q18( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the group fieldset with the legend "CAES", then starts the inner table inside it.
      /// </summary>
      protected void wb_table2_5_0Q18e( bool wbgen )
      {
         if ( wbgen )
         {
            ClassString = "Group";
            StyleString = "";
            context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">CAES</legend>") ;
            wb_table3_28_0Q18( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the fieldset and the main table, then finishes the chain; a false flag passes down
      /// without writing anything.
      /// </summary>
      protected void wb_table3_28_0Q18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0Q18e( true) ;
         }
         else
         {
            wb_table1_2_0Q18e( false) ;
         }
      }

      /// <summary>
      /// Opens the inner table with a first row for the error viewer, then a cell for the field
      /// layout.
      /// </summary>
      protected void wb_table3_28_0Q18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list shows the errors added by the validation in the startup code.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_34_0Q18( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Confirmar, Cancelar and Eliminar buttons, which raise EENTER., ECANCEL. and
      /// EDELETE., then closes the inner table.
      /// </summary>
      protected void wb_table4_34_0Q18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 128,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_CAE_ALTA.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 129,'',false,'',0)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_CAE_ALTA.htm");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 130,'',false,'',0)\"";
            ClassString = "BtnDelete";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 0, "rounded", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_CAE_ALTA.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_28_0Q18e( true) ;
         }
         else
         {
            wb_table3_28_0Q18e( false) ;
         }
      }

      /// <summary>
      /// Current grid row as a number and as four-character text ("0001" for 1); new-row Ajax calls
      /// replace both.
      /// </summary>
      private short nGXsfl_121_idx=1 ;
      private string sGXsfl_121_idx="0001" ;
   }

}
