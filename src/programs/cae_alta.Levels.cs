/*
 * Handles saving a company's CAE range record, keyed by company, RUT, TCFE, series and starting
 * number, together with a nested grid of installation rows. Before a header delete, the code
 * checks required fields when the mode is INS or UPD, then refuses the delete if cursor 13 finds a
 * referencing row. ProcessLevel0Q18 saves Gx_mode and walks the posted grid rows, inserting,
 * updating or deleting each row. It then restores the mode, and EndLevel0Q18 commits or rolls back
 * depending on AnyError. The methods share AnyError, Gx_mode, the A (current) and Z (original)
 * attribute fields and the pr_default cursors, and echo most changes to the client through
 * ajax_rsp_assign_attri.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class cae_alta : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Runs standaloneModal first, then checks the header fields only while no error exists.
        /// Each failed check adds a message, sets AnyError to 1 and moves focus, but the later
        /// checks still run, so focus ends on the last failing field. For example, RUT 0 and a
        /// blank series give two messages with focus on CAESERIE. The repeated INS/UPD tests are
        /// all the same condition, so all six checks run together or not at all.
        /// </summary>
        protected void OnDeleteControls0Q18( ){
            standaloneModal( ) ;
            if ( ! ( AnyError != 0 ) )
            {
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  if ( ( A141CAERucE == 0 ) )
                  {
                     GX_msglist.addItem("Debe ingresar el RUT", 1, "CAERUCE");
                     AnyError = 1;
                     GX_FocusControl = edtCAERucE_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                  {
                     // A series of only trailing spaces counts as missing, because RTrim reduces
                     // it to an empty string before the test.
                     if ( ( String.IsNullOrEmpty(StringUtil.RTrim( A143CAESerie)) ) )
                     {
                        GX_msglist.addItem("Debe ingresar la Serie", 1, "CAESERIE");
                        AnyError = 1;
                        GX_FocusControl = edtCAESerie_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                     if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                     {
                        if ( ( A144CAEDNro == 0 ) )
                        {
                           GX_msglist.addItem("Debe ingresar No. Desde", 1, "CAEDNRO");
                           AnyError = 1;
                           GX_FocusControl = edtCAEDNro_Internalname;
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                        if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                        {
                           if ( ( A145CAEHNro == 0 ) )
                           {
                              GX_msglist.addItem("Debe ingresar No. Hasta", 1, "CAEHNRO");
                              AnyError = 1;
                              GX_FocusControl = edtCAEHNro_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                           if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                           {
                              if ( ( A146CAENA == 0 ) )
                              {
                                 GX_msglist.addItem("Debe ingresar Autorización", 1, "CAENA");
                                 AnyError = 1;
                                 GX_FocusControl = edtCAENA_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                              }
                              if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                              {
                                 // Dates use DateTime.MinValue as their empty value, so an unset
                                 // date fails this check.
                                 if ( ( A147CAEFA == DateTime.MinValue ) )
                                 {
                                    GX_msglist.addItem("Debe ingresar Fecha de Autorización", 1, "CAEFA");
                                    AnyError = 1;
                                    GX_FocusControl = edtCAEFA_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 }
                                 if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                                 {
                                    if ( ( A148CAEFVD == DateTime.MinValue ) )
                                    {
                                       GX_msglist.addItem("Debe ingresar Fecha de Vencimiento", 1, "CAEFVD");
                                       AnyError = 1;
                                       GX_FocusControl = edtCAEFVD_Internalname;
                                       context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
               // The program name is only assigned and echoed when no error has been raised so
               // far.
               AV20Pgmname = "CAE_ALTA";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20Pgmname", AV20Pgmname);
            }
            if ( ! ( AnyError != 0 ) )
            {
               // Probes cursor 13 with the full five-part header key. Any status other than 101 is
               // treated as a row found, and that blocks the delete with the referenced-record
               // message.
               pr_default.execute(13, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
               if ( (pr_default.getStatus(13) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"CAES Asignados"}), "CannotDeleteReferencedRecord", 1, "");
                  AnyError = 1;
               }
               // The cursor is closed whether or not a referencing row was found.
               pr_default.close(13);
            }
         }

         /// <summary>
         /// Applies each posted grid row to the table based on three posted flags: exists, modified
         /// and deleted. For example, exists=1 and modified=1 with the key still present gives UPD.
         /// A new row (exists=0) that is not deleted gives INS. Exists=1 and deleted=1 with the key
         /// present gives DLT, and delete wins over update when both flags are set.
         /// </summary>
         protected void ProcessNestedLevel0Q112( )
         {
            nGXsfl_121_idx = 0;
            // Loops while the row index, reset to 0 above, is below the posted grid row count.
            while ( nGXsfl_121_idx < nRC_Gridcae_alta_caesasignados )
            {
               ReadRow0Q112( ) ;
               // A row with neither the exists nor the modified flag set is not written to the
               // table, but its values are still posted back below.
               if ( ( nRcdExists_112 != 0 ) || ( nIsMod_112 != 0 ) )
               {
                  standaloneNotModal0Q112( ) ;
                  // GetKey0Q112 sets RcdFound112 by probing the table with the row's full
                  // seven-part key.
                  GetKey0Q112( ) ;
                  // A new row marked deleted falls into the else branch. Because its exists flag
                  // is 0, no branch there writes it, so it is dropped without touching the table.
                  if ( ( nRcdExists_112 == 0 ) && ( nRcdDeleted_112 == 0 ) )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert0Q112( ) ;
                  }
                  else
                  {
                     if ( RcdFound112 != 0 )
                     {
                        if ( ( nRcdDeleted_112 != 0 ) && ( nRcdExists_112 != 0 ) )
                        {
                           Gx_mode = "DLT";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Delete0Q112( ) ;
                        }
                        else
                        {
                           if ( ( nIsMod_112 != 0 ) && ( nRcdExists_112 != 0 ) )
                           {
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              Update0Q112( ) ;
                           }
                        }
                     }
                     else
                     {
                        // The row was posted as existing but its key is no longer in the table,
                        // and it is not being deleted. This is reported as a deleted-record error,
                        // with focus on the installation id column.
                        if ( nRcdDeleted_112 == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAEEMPRESAINSTALACIONID");
                           AnyError = 1;
                           GX_FocusControl = edtCAEEmpresaInstalacionId_Internalname;
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
               }
               // Writes the row's current values, Z originals and flags back into the posted
               // values under row-suffixed names. Numbers are formatted as 7-digit integers and
               // flags as 4-digit integers.
               ChangePostValue( edtCAEEmpresaInstalacionId_Internalname, StringUtil.RTrim( A388CAEEmpresaInstalacionId)) ;
               ChangePostValue( edtCAEInstalacionDNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ",", ""))) ;
               ChangePostValue( edtCAEInstalacionHNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ",", ""))) ;
               ChangePostValue( edtCAEInstalacionUAS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ",", ""))) ;
               ChangePostValue( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_121_idx, StringUtil.RTrim( Z388CAEEmpresaInstalacionId)) ;
               ChangePostValue( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389CAEInstalacionDNumero), 7, 0, ",", ""))) ;
               ChangePostValue( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390CAEInstalacionHNumero), 7, 0, ",", ""))) ;
               ChangePostValue( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CAEInstalacionUAS), 7, 0, ",", ""))) ;
               ChangePostValue( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_121_idx, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado)) ;
               ChangePostValue( "nRcdDeleted_112_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", ""))) ;
               ChangePostValue( "nRcdExists_112_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_112), 4, 0, ",", ""))) ;
               ChangePostValue( "nIsMod_112_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_112), 4, 0, ",", ""))) ;
               // Enabled states are only posted back for rows that were modified.
               if ( nIsMod_112 != 0 )
               {
                  ChangePostValue( "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue( "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue( "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue( "CAEINSTALACIONUAS_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", ""))) ;
               }
            }
            // Clears the row buffers and zeroes the three flags after the loop, so the last row's
            // state does not carry into later header processing.
            InitAll0Q112( ) ;
            nRcdExists_112 = 0;
            nIsMod_112 = 0;
            nRcdDeleted_112 = 0;
         }

         protected void ProcessLevel0Q18( )
         {
            // The nested loop overwrites Gx_mode with INS, DLT or UPD per row. Restoring the saved
            // header mode keeps later header steps in their own mode. For example, a header in UPD
            // with one inserted grid row would otherwise be left in INS.
            sMode18 = Gx_mode;
            ProcessNestedLevel0Q112( ) ;
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }

         /// <summary>
         /// Finishes the transaction. BeforeComplete0Q18 runs only if there is no error, and
         /// AnyError is checked again afterwards. Cursors 8, 7, 1 and 0 are closed on both paths
         /// before the commit or rollback.
         /// </summary>
         protected void EndLevel0Q18( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Cursor 9 is only closed outside insert mode.
               pr_default.close(9);
            }
            if ( AnyError == 0 )
            {
               BeforeComplete0Q18( ) ;
            }
            if ( AnyError == 0 )
            {
               pr_default.close(8);
               pr_default.close(7);
               pr_default.close(1);
               pr_default.close(0);
               context.CommitDataStores("CAE_ALTA");
               // ConfirmValues0Q0 runs only if AnyError is still 0 after the commit. trnEnded is
               // set to 1 on the commit path either way.
               if ( AnyError == 0 )
               {
                  ConfirmValues0Q0( ) ;
               }
               trnEnded = 1;
            }
            else
            {
               pr_default.close(8);
               pr_default.close(7);
               pr_default.close(1);
               pr_default.close(0);
               context.RollbackDataStores("CAE_ALTA");
            }
            // IsModified is cleared on both paths. On error, context.wjLoc is also emptied and
            // nUserReturn is reset to 0.
            IsModified = 0;
            if ( AnyError != 0 )
            {
               context.wjLoc = "";
               context.nUserReturn = (short)(0);
            }
         }

         /// <summary>
         /// Opens cursor 14 without parameters and loads the first row's five key fields into the
         /// attributes, echoing each to the client. RcdFound18 ends as 1 when a row was read,
         /// otherwise 0. Echoed widths are 18 digits for the company id, 12 for the RUT, 3 for TCFE
         /// and 7 for the number.
         /// </summary>
         public void ScanStart0Q18( )
         {
            /* Using cursor T000Q16 */
            pr_default.execute(14);
            RcdFound18 = 0;
            if ( (pr_default.getStatus(14) != 101) )
            {
               RcdFound18 = 1;
               A1EmpresaId = T000Q16_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000Q16_A141CAERucE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000Q16_A142CAETCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000Q16_A143CAESerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000Q16_A144CAEDNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            }
         }

         /// <summary>
         /// Advances the already open cursor 14 with readNext, so it must follow ScanStart0Q18 and
         /// precede ScanEnd0Q18. RcdFound18 drops to 0 once no further row is returned.
         /// </summary>
         protected void ScanNext0Q18( )
         {
            /* Scan next routine */
            pr_default.readNext(14);
            RcdFound18 = 0;
            if ( (pr_default.getStatus(14) != 101) )
            {
               RcdFound18 = 1;
               A1EmpresaId = T000Q16_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000Q16_A141CAERucE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000Q16_A142CAETCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000Q16_A143CAESerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000Q16_A144CAEDNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            }
         }

         protected void ScanEnd0Q18( )
         {
            pr_default.close(14);
         }

         /// <summary>
         /// If AV19CAESPORSUCURSAL is not "S" in INS or UPD mode, the branch code is forced to 0
         /// and marked null. The RUT check through prcvalidarutcaes runs in every mode, including
         /// delete. The branch-required check only runs when the RUT check passes, so at most one
         /// of the two messages appears. For example, AV19="S" with a branch code of 0 gives the
         /// branch error.
         /// </summary>
         protected void AfterConfirm0Q18( )
         {
            /* After Confirm Rules */
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               if ( StringUtil.StrCmp(AV19CAESPORSUCURSAL, "S") != 0 )
               {
                  A515CAESucursalDgiCod = 0;
                  // The null flag is set to false and then to true below, so the net result is a
                  // value of 0 flagged as null.
                  n515CAESucursalDgiCod = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
                  n515CAESucursalDgiCod = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
               }
            }
            new prcvalidarutcaes(context ).execute(  A141CAERucE, out  AV18Error) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18Error", StringUtil.Str( (decimal)(AV18Error), 1, 0));
            // The RUT check reports a mismatch by returning AV18Error = 1; any other value lets
            // the branch check run.
            if ( AV18Error == 1 )
            {
               GX_msglist.addItem("El rut no coincide con el rut configurado en la empresa.", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  if ( ( A515CAESucursalDgiCod == 0 ) && ( StringUtil.StrCmp(AV19CAESPORSUCURSAL, "S") == 0 ) )
                  {
                     GX_msglist.addItem("La sucursal debe ser obligatoria", 1, "CAESUCURSALDGICOD");
                     AnyError = 1;
                     GX_FocusControl = dynCAESucursalDgiCod_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }

         protected void BeforeInsert0Q18( )
         {
         }

         protected void BeforeUpdate0Q18( )
         {
         }

         protected void BeforeDelete0Q18( )
         {
         }

         /// <summary>
         /// These hooks are empty. BeforeComplete0Q18 is called from EndLevel0Q18 before the
         /// commit, and AnyError is checked after it. Any logic added here can therefore still set
         /// AnyError and force a rollback.
         /// </summary>
         protected void BeforeComplete0Q18( )
         {
         }

         protected void BeforeValidate0Q18( )
         {
         }

         /// <summary>
         /// Disables every header input, combo and checkbox, pushing each Enabled=0 to the client
         /// right after it is set. The grid columns are not changed here.
         /// </summary>
         protected void DisableAttributes0Q18( )
         {
            edtCAERucE_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAERucE_Enabled), 5, 0)));
            cmbCAETCFE.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCAETCFE.Enabled), 5, 0)));
            edtCAESerie_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAESerie_Enabled), 5, 0)));
            edtCAEDNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEDNro_Enabled), 5, 0)));
            edtCAEHNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEHNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEHNro_Enabled), 5, 0)));
            edtCAENA_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAENA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAENA_Enabled), 5, 0)));
            edtCAEFA_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEFA_Enabled), 5, 0)));
            edtCAEFVD_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFVD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEFVD_Enabled), 5, 0)));
            edtCAEUAS_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEUAS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEUAS_Enabled), 5, 0)));
            dynCAESucursalDgiCod.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, dynCAESucursalDgiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(dynCAESucursalDgiCod.Enabled), 5, 0)));
            cmbCAEFmaPago.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAEFmaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCAEFmaPago.Enabled), 5, 0)));
            edtCAEEstacionTrabajo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEEstacionTrabajo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEEstacionTrabajo_Enabled), 5, 0)));
            edtCAEEstado_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEEstado_Enabled), 5, 0)));
            chkCAEAvisoVencido.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEAvisoVencido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkCAEAvisoVencido.Enabled), 5, 0)));
            chkCAEProximoVencimiento.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEProximoVencimiento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkCAEProximoVencimiento.Enabled), 5, 0)));
            chkCAEFinalizandoNumerador.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAEFinalizandoNumerador_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkCAEFinalizandoNumerador.Enabled), 5, 0)));
         }

         /// <summary>
         /// Fills the Z (original) fields. With JID 31 or 0, only the three non-key columns are
         /// set: from the T000Q3 buffer outside insert mode, or from the current values in insert
         /// mode. With JID -31, all ten fields, keys included, are copied from the current A
         /// values. Load0Q112 uses -31 after reading a row.
         /// </summary>
         protected void ZM0Q112( short GX_JID )
         {
            if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
            {
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  Z390CAEInstalacionHNumero = T000Q3_A390CAEInstalacionHNumero[0];
                  Z402CAEInstalacionUAS = T000Q3_A402CAEInstalacionUAS[0];
                  Z412CAEInstalacionSincronizado = T000Q3_A412CAEInstalacionSincronizado[0];
               }
               else
               {
                  Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
                  Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
                  Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
               }
            }
            if ( GX_JID == -31 )
            {
               Z1EmpresaId = A1EmpresaId;
               Z141CAERucE = A141CAERucE;
               Z142CAETCFE = A142CAETCFE;
               Z143CAESerie = A143CAESerie;
               Z144CAEDNro = A144CAEDNro;
               Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
               Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
               Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
               Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
               Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
            }
         }

         protected void standaloneNotModal0Q112( )
         {
         }

         /// <summary>
         /// The two key columns of a grid row are only enabled in insert mode, so an existing row's
         /// key cannot be edited from the grid.
         /// </summary>
         protected void standaloneModal0Q112( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtCAEEmpresaInstalacionId_Enabled = 0;
            }
            else
            {
               edtCAEEmpresaInstalacionId_Enabled = 1;
            }
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtCAEInstalacionDNumero_Enabled = 0;
            }
            else
            {
               edtCAEInstalacionDNumero_Enabled = 1;
            }
         }

         /// <summary>
         /// Reads one row through cursor 15 using the seven-part key. On a hit it sets RcdFound112
         /// to 1, copies the non-key columns including Sincronizado's null indicator, and snapshots
         /// them with ZM0Q112(-31). On a miss RcdFound112 keeps its previous value.
         /// </summary>
         protected void Load0Q112( )
         {
            /* Using cursor T000Q17 */
            pr_default.execute(15, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
            if ( (pr_default.getStatus(15) != 101) )
            {
               RcdFound112 = 1;
               A390CAEInstalacionHNumero = T000Q17_A390CAEInstalacionHNumero[0];
               A402CAEInstalacionUAS = T000Q17_A402CAEInstalacionUAS[0];
               A412CAEInstalacionSincronizado = T000Q17_A412CAEInstalacionSincronizado[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412CAEInstalacionSincronizado", StringUtil.BoolToStr( A412CAEInstalacionSincronizado));
               n412CAEInstalacionSincronizado = T000Q17_n412CAEInstalacionSincronizado[0];
               ZM0Q112( -31) ;
            }
            // The cursor is closed and OnLoadActions0Q112 is called whether or not a row was read.
            pr_default.close(15);
            OnLoadActions0Q112( ) ;
         }

         protected void OnLoadActions0Q112( )
         {
         }

         protected void CheckExtendedTable0Q112( )
         {
            // Sets Gx_BScreen to 1 and echoes it before applying the mode-dependent enablement of
            // the key columns.
            Gx_BScreen = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
            standaloneModal0Q112( ) ;
         }

         protected void CloseExtendedTableCursors0Q112( )
         {
         }

         protected void enableDisable0Q112( )
         {
         }

         /// <summary>
         /// Probes for existence with cursor 16 using the same seven-part key as Load0Q112. Unlike
         /// Load0Q112, it sets RcdFound112 on both outcomes and reads no columns. The cursor is
         /// closed right away.
         /// </summary>
         protected void GetKey0Q112( )
         {
            pr_default.execute(16, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
            if ( (pr_default.getStatus(16) != 101) )
            {
               RcdFound112 = 1;
            }
            else
            {
               RcdFound112 = 0;
            }
            pr_default.close(16);
         }
    }
}
