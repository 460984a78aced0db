/*
 * Drives the postback side of a web form for CAE records and their child grid of assigned ranges.
 * Process reads the posted event name and sends it to the start routine or a toolbar handler. The
 * navigation handlers reposition the header scan and reload by key. CONFIRM_0Q0 validates the
 * header and then each grid row, and set_caption and the wb_table methods turn the outcome into
 * messages and HTML. Gx_mode, AnyError, IsConfirmed, nKeyPressed and the RcdFound flags are shared
 * by all of them, so which handler ran decides how the grid is rebuilt.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private int edtCAEEmpresaInstalacionId_Visible ;

      protected void dyncall( string sGXDynURL )
      {
         /* Object without web components */
         GxWebError = 1;
         // Any dynamic-call request gets a bare 403 page with GxWebError set to 1, and nothing
         // else is rendered.
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
      }

      protected void standaloneStartup( )
      {
         // The order matters: server-side startup runs first, then disable_std_buttons reads
         // Gx_mode to hide buttons, then enableDisable runs with that mode in place.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      protected void Process( )
      {
         // Only POST requests are handled; any other method leaves this method without doing
         // anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips the whole dispatch and leaves wbHandled unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The posted name has the shape type letter, name, dot. For "ENEXT." the type is
               // "E" and the remainder becomes "NEXT.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // The trailing dot is required. "NEXT." is trimmed to "NEXT", while a name
                  // without the final dot matches no branch.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        // For START, dynload_actions runs before the user start routine E110Q2.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E110Q2 */
                        E110Q2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // ENTER goes to btn_enter; the validation and confirmation flags it leads
                        // to are read later by set_caption and the grid rendering.
                        context.wbHandled = 1;
                        btn_enter( ) ;
                        /* No code required for Cancel button. It is implemented as the Reset button. */
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                  }
               }
               // Any non-empty event is marked handled here, including names that matched no
               // branch above, such as SELECT or CANCEL from the toolbar.
               context.wbHandled = 1;
            }
         }
      }

      protected void E110Q2( )
      {
         /* Start Routine */
         AV7EmpresaId = AV12Context.gxTpr_Empresaid;
         // Each value copied from AV12Context is also pushed to the browser through the ajax
         // response, so client and server hold the same value.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7EmpresaId), 18, 0)));
         AV19CAESPORSUCURSAL = AV12Context.gxTpr_Caesporsucursal;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19CAESPORSUCURSAL", AV19CAESPORSUCURSAL);
         // The branch label and combo stay visible only when the flag is exactly "S". An empty
         // flag or "N" hides both, and wb_table4_34_0Q18 later renders them with these visibility
         // values.
         if ( StringUtil.StrCmp(AV19CAESPORSUCURSAL, "S") != 0 )
         {
            lblTxtsucursal_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtsucursal_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtsucursal_Visible), 5, 0)));
            dynCAESucursalDgiCod.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, dynCAESucursalDgiCod_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(dynCAESucursalDgiCod.Visible), 5, 0)));
         }
      }

      protected void btn_first( )
      {
         // nKeyPressed 2 tells wb_table4_34_0Q18 to load stored grid rows instead of replaying
         // posted ones.
         nKeyPressed = 2;
         // Clearing IsConfirmed means a record reached by navigation must pass CONFIRM_0Q0 again
         // before set_caption asks for confirmation.
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         ScanStart0Q18( ) ;
         // RcdFound18 is set by the scan. When it is 0, only the GXM_norectobrow message is added
         // and Gx_mode is left as it was.
         if ( RcdFound18 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCAERucE_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before getByPrimaryKey reloads the header from its key.
         ScanEnd0Q18( ) ;
         getByPrimaryKey( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         // Previous and next use move_previous and move_next instead of opening and closing a scan
         // here, and they share the same not-found handling as btn_first.
         move_previous( ) ;
         if ( RcdFound18 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCAERucE_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         move_next( ) ;
         if ( RcdFound18 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCAERucE_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
      }

      protected void btn_last( )
      {
         // Last sets nKeyPressed to 3, unlike the other navigation buttons. Like them, it is not
         // 1, so the grid is rebuilt through the stored-records branch.
         nKeyPressed = 3;
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         ScanStart0Q18( ) ;
         if ( RcdFound18 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Steps with ScanNext0Q18 until RcdFound18 drops to 0, and only then switches to UPD
            // mode and closes the scan.
            while ( RcdFound18 != 0 )
            {
               ScanNext0Q18( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCAERucE_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0Q18( ) ;
         getByPrimaryKey( ) ;
      }

      protected void ZM0Q18( short GX_JID )
      {
         // GX_JID 29 or 0 snapshots the non-key columns into the Z fields. Outside INS mode they
         // come from element 0 of the T000Q5 result arrays; in INS mode they come from the current
         // A values.
         if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z145CAEHNro = T000Q5_A145CAEHNro[0];
               Z146CAENA = T000Q5_A146CAENA[0];
               Z147CAEFA = T000Q5_A147CAEFA[0];
               Z148CAEFVD = T000Q5_A148CAEFVD[0];
               Z149CAEUAS = T000Q5_A149CAEUAS[0];
               Z150CAEEstado = T000Q5_A150CAEEstado[0];
               Z334CAEAvisoVencido = T000Q5_A334CAEAvisoVencido[0];
               Z335CAEProximoVencimiento = T000Q5_A335CAEProximoVencimiento[0];
               Z336CAEFinalizandoNumerador = T000Q5_A336CAEFinalizandoNumerador[0];
               Z414CAESincronizado = T000Q5_A414CAESincronizado[0];
               Z545CAESCAEEspecial = T000Q5_A545CAESCAEEspecial[0];
               Z544CAESCausalCAEEsp = T000Q5_A544CAESCausalCAEEsp[0];
               Z515CAESucursalDgiCod = T000Q5_A515CAESucursalDgiCod[0];
               Z573CAEFmaPago = T000Q5_A573CAEFmaPago[0];
               Z609CAEEstacionTrabajo = T000Q5_A609CAEEstacionTrabajo[0];
            }
            else
            {
               Z145CAEHNro = A145CAEHNro;
               Z146CAENA = A146CAENA;
               Z147CAEFA = A147CAEFA;
               Z148CAEFVD = A148CAEFVD;
               Z149CAEUAS = A149CAEUAS;
               Z150CAEEstado = A150CAEEstado;
               Z334CAEAvisoVencido = A334CAEAvisoVencido;
               Z335CAEProximoVencimiento = A335CAEProximoVencimiento;
               Z336CAEFinalizandoNumerador = A336CAEFinalizandoNumerador;
               Z414CAESincronizado = A414CAESincronizado;
               Z545CAESCAEEspecial = A545CAESCAEEspecial;
               Z544CAESCausalCAEEsp = A544CAESCausalCAEEsp;
               Z515CAESucursalDgiCod = A515CAESucursalDgiCod;
               Z573CAEFmaPago = A573CAEFmaPago;
               Z609CAEEstacionTrabajo = A609CAEEstacionTrabajo;
            }
         }
         // GX_JID -29 copies every column from the A fields, including the key columns EmpresaId,
         // CAERucE, CAETCFE, CAESerie and CAEDNro, which the other branch never sets.
         if ( GX_JID == -29 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            Z145CAEHNro = A145CAEHNro;
            Z146CAENA = A146CAENA;
            Z147CAEFA = A147CAEFA;
            Z148CAEFVD = A148CAEFVD;
            Z149CAEUAS = A149CAEUAS;
            Z150CAEEstado = A150CAEEstado;
            Z334CAEAvisoVencido = A334CAEAvisoVencido;
            Z335CAEProximoVencimiento = A335CAEProximoVencimiento;
            Z336CAEFinalizandoNumerador = A336CAEFinalizandoNumerador;
            Z414CAESincronizado = A414CAESincronizado;
            Z545CAESCAEEspecial = A545CAESCAEEspecial;
            Z544CAESCausalCAEEsp = A544CAESCausalCAEEsp;
            Z515CAESucursalDgiCod = A515CAESucursalDgiCod;
            Z573CAEFmaPago = A573CAEFmaPago;
            Z609CAEEstacionTrabajo = A609CAEEstacionTrabajo;
         }
      }

      protected void CONFIRM_0Q0( )
      {
         // The header is checked first. DLT runs only the delete controls, while other modes run
         // the extended-table checks and then close their cursors.
         BeforeValidate0Q18( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0Q18( ) ;
            }
            else
            {
               CheckExtendedTable0Q18( ) ;
               CloseExtendedTableCursors0Q18( ) ;
            }
         }
         // The grid is validated only if the header passed, so a header error leaves IsConfirmed
         // at 0 and the rows unchecked.
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode18 = Gx_mode;
            // CONFIRM_0Q112 sets Gx_mode per row to INS, UPD or DLT, which is why the header mode
            // is saved before the call and restored after it.
            CONFIRM_0Q112( ) ;
            if ( AnyError == 0 )
            {
               // IsConfirmed becomes 1 only when neither the header nor any grid row raised
               // AnyError.
               IsConfirmed = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
            }
            /* Restore parent mode. */
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
      }

      protected void CONFIRM_0Q112( )
      {
         // Walks every posted grid row from index 0 up to nRC_Gridcae_alta_caesasignados, the row
         // count reported for the grid.
         nGXsfl_121_idx = 0;
         while ( nGXsfl_121_idx < nRC_Gridcae_alta_caesasignados )
         {
            ReadRow0Q112( ) ;
            // A row that is neither stored nor modified is skipped entirely. The blank rows added
            // by wb_table4_34_0Q18 start with both flags at 0.
            if ( ( nRcdExists_112 != 0 ) || ( nIsMod_112 != 0 ) )
            {
               GetKey0Q112( ) ;
               // The row was not loaded from the table and is not marked deleted, so it is a new
               // line. GetKey0Q112 has just looked up its key.
               if ( ( nRcdExists_112 == 0 ) && ( nRcdDeleted_112 == 0 ) )
               {
                  // No stored row has that key, so the row is validated as an insert.
                  if ( RcdFound112 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0Q112( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Q112( ) ;
                        CloseExtendedTableCursors0Q112( ) ;
                     }
                  }
                  else
                  {
                     // The key already exists, so the error is attached to this row's
                     // CAEEMPRESAINSTALACIONID cell, AnyError is set, and focus moves to the
                     // installation id field.
                     GXCCtl = "CAEEMPRESAINSTALACIONID_" + sGXsfl_121_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCAEEmpresaInstalacionId_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row was loaded from the table or is marked deleted. What happens next
                  // depends on whether its key is still in the table.
                  if ( RcdFound112 != 0 )
                  {
                     if ( nRcdDeleted_112 != 0 )
                     {
                        // A stored row marked deleted is reloaded from its key and passed through
                        // BeforeValidate0Q112 and the delete controls in DLT mode.
                        Gx_mode = "DLT";
                        getByPrimaryKey0Q112( ) ;
                        Load0Q112( ) ;
                        BeforeValidate0Q112( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Q112( ) ;
                        }
                     }
                     else
                     {
                        // A stored, undeleted row is revalidated as an update only if it was
                        // modified; an unchanged stored row gets no checks.
                        if ( nIsMod_112 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0Q112( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Q112( ) ;
                              CloseExtendedTableCursors0Q112( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // The form holds the row but the table no longer does. Unless the row was
                     // also marked deleted, this raises GXM_recdeleted and sets AnyError. A
                     // deleted row that is already gone passes silently.
                     if ( nRcdDeleted_112 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      protected void ResetCaption0Q0( )
      {
      }

      protected void AfterTrn( )
      {
         // trnEnded is consumed here and reset to 0, so the reset below runs once per finished
         // transaction.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* A fresh form for the next CAE. */
               InitAll0Q18( ) ;
               // After an insert, the form is cleared and kept in INS mode. Other modes keep their
               // data and mode.
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // In DSP and DLT the delete button is hidden and the header attributes are disabled. Only
         // DSP also hides the enter button, so in DLT enter stays visible.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            bttBtn_delete_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Visible), 5, 0)));
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttBtn_enter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Visible), 5, 0)));
            }
            DisableAttributes0Q18( ) ;
         }
      }

      protected void set_caption( )
      {
         // A message is shown only after a validation pass with no errors. DLT gets GXM_confdelete
         // and every other mode gets GXM_mustconfirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      protected void wb_table2_5_0Q18( bool wbgen )
      {
         if ( wbgen )
         {
            // Writes the toolbar as a one-cell table of images. Each clickable image carries an
            // event string such as "EFIRST.", which is the format Process parses.
            context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ImageHandCenter";
            StyleString = "";
            // Images for first, previous, next, last, select and cancel are always enabled (the
            // fixed 1). Enter and delete use their own Enabled fields.
            GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, "Primero", imgBtn_first_Visible, 1, "EFIRST.", imgBtn_first_Jsonclick, StyleString, ClassString);
            // Separator images carry an empty event string, so clicking them posts no event.
            GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, "|", imgBtn_first_separator_Visible, 1, "", imgBtn_first_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, "Anterior", imgBtn_previous_Visible, 1, "EPREVIOUS.", imgBtn_previous_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, "|", imgBtn_previous_separator_Visible, 1, "", imgBtn_previous_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, "Siguiente", imgBtn_next_Visible, 1, "ENEXT.", imgBtn_next_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, "|", imgBtn_next_separator_Visible, 1, "", imgBtn_next_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, "Último", imgBtn_last_Visible, 1, "ELAST.", imgBtn_last_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, "|", imgBtn_last_separator_Visible, 1, "", imgBtn_last_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, "Seleccionar", imgBtn_select_Visible, 1, "ESELECT.", imgBtn_select_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, "|", imgBtn_select_separator_Visible, 1, "", imgBtn_select_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, "Confirmar", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "EENTER.", imgBtn_enter2_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, "|", imgBtn_enter2_separator_Visible, 1, "", imgBtn_enter2_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, "Cancelar", imgBtn_cancel2_Visible, 1, "ECANCEL.", imgBtn_cancel2_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, "|", imgBtn_cancel2_separator_Visible, 1, "", imgBtn_cancel2_separator_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, "Eliminar", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "EDELETE.", imgBtn_delete2_Jsonclick, StyleString, ClassString);
            GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, "|", imgBtn_delete2_separator_Visible, 1, "", imgBtn_delete2_separator_Jsonclick, StyleString, ClassString);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            // The closing routine runs with the same wbgen flag whether or not the table was
            // written.
            wb_table2_5_0Q18e( true) ;
         }
         else
         {
            wb_table2_5_0Q18e( false) ;
         }
      }

      protected void wb_table4_34_0Q18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            ClassString = "Attribute";
            StyleString = "";
            /* RUT */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeruce_Internalname, "RUT", lblTextblockcaeruce_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
            // The "ZZZZZZZZZZZ9" mask suppresses leading zeros but keeps the last digit, so 0
            // renders as "0" and 211234560018 renders unchanged. It fills the 12-character field.
            GxWebStd.gx_single_line_edit( context, edtCAERucE_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A141CAERucE), "ZZZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAERucE_Enabled, 12, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Tipo de CFE */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaetcfe_Internalname, "Tipo de CFE", lblTextblockcaetcfe_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // The combo value is the CFE type written as a plain number of up to 3 digits,
            // trimmed, so 101 becomes "101".
            GxWebStd.gx_combobox_ctrl1( context, cmbCAETCFE, cmbCAETCFE_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)), 1, cmbCAETCFE.Enabled, cmbCAETCFE_Jsonclick, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* Serie */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeserie_Internalname, "Serie", lblTextblockcaeserie_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            // Character fields are right-trimmed before display, so padded stored values show
            // without trailing blanks.
            GxWebStd.gx_single_line_edit( context, edtCAESerie_Internalname, StringUtil.RTrim( A143CAESerie), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAESerie_Enabled, 2, "left");
            context.WriteHtmlText( "</td></tr>") ;
            /* No. Desde */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaednro_Internalname, "No. Desde", lblTextblockcaednro_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEDNro_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A144CAEDNro), "ZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEDNro_Enabled, 7, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* No. Hasta */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaehnro_Internalname, "No. Hasta", lblTextblockcaehnro_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEHNro_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A145CAEHNro), "ZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEHNro_Enabled, 7, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Autorización */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaena_Internalname, "Autorización", lblTextblockcaena_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAENA_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A146CAENA), "ZZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAENA_Enabled, 11, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Fecha de Autorización */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaefa_Internalname, "Fecha de Autorización", lblTextblockcaefa_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'',0)\"";
            // Both dates use the "99/99/99" mask in the 8-character fields.
            GxWebStd.gx_single_line_edit( context, edtCAEFA_Internalname, context.localUtil.Format(A147CAEFA, "99/99/99"), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEFA_Enabled, 8, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Fecha de Vencimiento */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaefvd_Internalname, "Fecha de Vencimiento", lblTextblockcaefvd_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEFVD_Internalname, context.localUtil.Format(A148CAEFVD, "99/99/99"), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEFVD_Enabled, 8, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Ultimo asignado */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeuas_Internalname, "Último asignado", lblTextblockcaeuas_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEUAS_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A149CAEUAS), "ZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEUAS_Enabled, 7, "right");
            context.WriteHtmlText( "</td></tr>") ;
            /* Sucursal */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            // This label and the combo below use the visibility that E110Q2 set from
            // CAESPORSUCURSAL, unlike the other rows, which pass a fixed 1.
            GxWebStd.gx_label_ctrl( context, lblTxtsucursal_Internalname, "Sucursal", lblTxtsucursal_Jsonclick, "", "TextBlock", lblTxtsucursal_Visible);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, dynCAESucursalDgiCod, dynCAESucursalDgiCod_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)), dynCAESucursalDgiCod.Visible, dynCAESucursalDgiCod.Enabled, dynCAESucursalDgiCod_Jsonclick, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* Forma de pago */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtsucursal2_Internalname, "Forma de pago", lblTxtsucursal2_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            // The payment form is written as a single digit with Str width 1, so the combo's
            // option values must be one digit long.
            GxWebStd.gx_combobox_ctrl1( context, cmbCAEFmaPago, cmbCAEFmaPago_Internalname, StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0), 1, cmbCAEFmaPago.Enabled, cmbCAEFmaPago_Jsonclick, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* Estación de trabajo */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtsucursal3_Internalname, "Estación de trabajo", lblTxtsucursal3_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEEstacionTrabajo_Internalname, StringUtil.RTrim( A609CAEEstacionTrabajo), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEEstacionTrabajo_Enabled, 40, "left");
            context.WriteHtmlText( "</td></tr>") ;
            /* Estado */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeestado_Internalname, "Estado", lblTextblockcaeestado_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtCAEEstado_Internalname, StringUtil.RTrim( A150CAEEstado), TempTags+" onchange=\"gx.evt.onchange(this)\" ", ClassString, StyleString, 1, edtCAEEstado_Enabled, 1, "left");
            context.WriteHtmlText( "</td></tr>") ;
            /* Aviso vencido */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeavisovencido_Internalname, "Aviso vencido", lblTextblockcaeavisovencido_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            // Each checkbox sends its 0 or 1 value as a single digit, and "1" is the value that
            // means checked.
            GxWebStd.gx_checkbox_ctrl( context, chkCAEAvisoVencido_Internalname, StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0), chkCAEAvisoVencido.Caption, 1, chkCAEAvisoVencido.Enabled, "1", TempTags+" onclick=\"gx.evt.onchange(this);\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* Próximo vencimiento */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaeproximovencimiento_Internalname, "Próximo vencimiento", lblTextblockcaeproximovencimiento_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkCAEProximoVencimiento_Internalname, StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0), chkCAEProximoVencimiento.Caption, 1, chkCAEProximoVencimiento.Enabled, "1", TempTags+" onclick=\"gx.evt.onchange(this);\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* Finalizando numerador */
            context.WriteHtmlText( "<tr><td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcaefinalizandonumerador_Internalname, "Finalizando numerador", lblTextblockcaefinalizandonumerador_Jsonclick, "", "TextBlock", 1);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkCAEFinalizandoNumerador_Internalname, StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0), chkCAEFinalizandoNumerador.Caption, 1, chkCAEFinalizandoNumerador.Enabled, "1", TempTags+" onclick=\"gx.evt.onchange(this);\" ");
            context.WriteHtmlText( "</td></tr>") ;
            /* CAES asignados */
            context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
            sStyleString = "";
            // A hidden table is still written, only with display:none, so its controls remain in
            // the page.
            if ( tblTable3_Visible == 0 )
            {
               sStyleString = sStyleString + " style=\"display:none;\"";
            }
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTitlecaesasignados_Internalname, "CAES asignados", lblTitlecaesasignados_Jsonclick, "", "TextBlockTitle", 1);
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            /*  Grid Control  */
            sStyleString = "";
            if ( subGridcae_alta_caesasignados_Visible == 0 )
            {
               sStyleString = sStyleString + " style=\"display:none;\"";
            }
            GxWebStd.gx_table_start( context, subGridcae_alta_caesasignados_Internalname, subGridcae_alta_caesasignados_Internalname, "", subGridcae_alta_caesasignados_Class, 0, "", "", 1, 2, sStyleString, "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<th>") ;
            context.SendWebValue( "Instalación") ;
            context.WriteHtmlText( "</th><th>") ;
            context.SendWebValue( "No. Desde") ;
            context.WriteHtmlText( "</th><th>") ;
            context.SendWebValue( "No. Hasta") ;
            context.WriteHtmlText( "</th><th>") ;
            context.SendWebValue( "Último asignado") ;
            context.WriteHtmlTextNl( "</th></tr>") ;
            nGXsfl_121_idx = 0;
            // nKeyPressed 1 with no error shows the stored rows again after Enter, except in INS
            // mode, where nothing is stored yet. Five blank rows are queued.
            if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
            {
               /* Enter key processing. */
               nBlankRcdCount112 = 5;
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  /* Display confirmed (stored) records */
                  nRcdExists_112 = 1;
                  ScanStart0Q112( ) ;
                  while ( RcdFound112 != 0 )
                  {
                     init_level_properties112( ) ;
                     getByPrimaryKey0Q112( ) ;
                     AddRow0Q112( ) ;
                     ScanNext0Q112( ) ;
                  }
                  ScanEnd0Q112( ) ;
               }
            }
            else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
            {
               /* Button check  or addlines. */
               standaloneNotModal0Q112( ) ;
               standaloneModal0Q112( ) ;
               sMode112 = Gx_mode;
               while ( nGXsfl_121_idx < nRC_Gridcae_alta_caesasignados )
               {
                  ReadRow0Q112( ) ;
                  if ( ( nRcdExists_112 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
                  {
                     Gx_mode = "INS";
                     standaloneModal0Q112( ) ;
                  }
                  SendRow0Q112( ) ;
                  Gx_mode = sMode112;
               }
            }
            else
            {
               /* Get or get-alike key processing. */
               nBlankRcdCount112 = 5;
               nRcdExists_112 = 1;
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  ScanStart0Q112( ) ;
                  while ( RcdFound112 != 0 )
                  {
                     init_level_properties112( ) ;
                     standaloneNotModal0Q112( ) ;
                     getByPrimaryKey0Q112( ) ;
                     standaloneModal0Q112( ) ;
                     if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                     {
                        DisableAttributes0Q112( ) ;
                     }
                     AddRow0Q112( ) ;
                     ScanNext0Q112( ) ;
                  }
                  ScanEnd0Q112( ) ;
               }
            }
            /* Initialize fields for 'new' records and send them. */
            if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
            {
               sMode112 = Gx_mode;
               Gx_mode = "INS";
               standaloneNotModal0Q112( ) ;
               standaloneModal0Q112( ) ;
               InitAll0Q112( ) ;
               init_level_properties112( ) ;
               // The blank rows start unstored, unmodified and undeleted, so CONFIRM_0Q112 ignores
               // them unless the user types into them.
               nRcdExists_112 = 0;
               nIsMod_112 = 0;
               nRcdDeleted_112 = 0;
               // The total blank rows is nBlankRcdUsr112 plus the queued count. With 5 queued and
               // 0 extra, five rows are added. The error branch does not reset the queued count,
               // so it keeps its current value there.
               nBlankRcdCount112 = (short)(nBlankRcdUsr112+nBlankRcdCount112);
               while ( nBlankRcdCount112 > 0 )
               {
                  AddRow0Q112( ) ;
                  nBlankRcdCount112 = (short)(nBlankRcdCount112-1);
               }
               Gx_mode = sMode112;
            }
            // The grid is rendered only after all stored, replayed and blank rows have been added
            // to its container.
            Gridcae_alta_caesasignadosContainer.Render( );
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_34_0Q18e( true) ;
         }
         else
         {
            wb_table4_34_0Q18e( false) ;
         }
      }
   }
}
