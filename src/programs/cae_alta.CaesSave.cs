/*
 * Handles the save, delete and record-navigation steps of the cae_alta web transaction over the
 * CAES table, whose rows are keyed by five columns: EmpresaId, CAERucE, CAETCFE, CAESerie and
 * CAEDNro. btn_enter and btn_delete pick the operation from the found flag RcdFound18, the mode in
 * Gx_mode, and whether the current A-prefixed key still equals the Z-prefixed copy. Insert0Q18,
 * Update0Q18 and delete each run a chain of hooks, mostly skipping later steps once AnyError is
 * set. Each also calls CheckOptimisticConcurrency0Q18, which outside INS mode compares the stored
 * row with the Z copy before anything is written. move_next and move_previous walk cursors in key
 * order to the adjacent record. Key values changed here are also pushed back to the browser
 * through the Ajax response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finds the record whose five-part key comes right after the current one, copies its key
      /// into the A fields and sets RcdFound18 to 1; if none qualifies, RcdFound18 stays 0 and the
      /// current key is left untouched.
      /// </summary>
      protected void move_next( )
      {
         RcdFound18 = 0 ;
         /* Using cursor T000Q9 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         // Status 101 is what ends both this test and the loop below, so an empty cursor leaves
         // RcdFound18 at 0.
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Because && binds tighter than ||, this is a lexicographic "row key < current key"
            // test over the five columns, with CAESerie compared as a string through StrCmp.
            // Example: with current key (1, 210, 101, "A", 5), row (1, 210, 101, "A", 3) is
            // skipped since only CAEDNro is smaller, while row (1, 210, 101, "B", 1) stops the
            // loop.
            while ( (pr_default.getStatus(7) != 101) && ( ( T000Q9_A1EmpresaId[0] < A1EmpresaId ) || ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A141CAERucE[0] < A141CAERucE ) || ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A142CAETCFE[0] < A142CAETCFE ) || ( T000Q9_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000Q9_A143CAESerie[0], A143CAESerie) < 0 ) || ( StringUtil.StrCmp(T000Q9_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000Q9_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A144CAEDNro[0] < A144CAEDNro ) ) )
            {
               pr_default.readNext(7);
            }
            // The row must sort strictly above the current key; if the first row not skipped has
            // exactly the same key, this test fails and RcdFound18 stays 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( T000Q9_A1EmpresaId[0] > A1EmpresaId ) || ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A141CAERucE[0] > A141CAERucE ) || ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A142CAETCFE[0] > A142CAETCFE ) || ( T000Q9_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000Q9_A143CAESerie[0], A143CAESerie) > 0 ) || ( StringUtil.StrCmp(T000Q9_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000Q9_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q9_A141CAERucE[0] == A141CAERucE ) && ( T000Q9_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q9_A144CAEDNro[0] > A144CAEDNro ) ) )
            {
               // Each key column is copied and sent to the client, numbers formatted by Str at
               // their widths (18, 12, 3 and 7 digits, no decimals) and left-trimmed; CAESerie is
               // sent as is.
               A1EmpresaId = T000Q9_A1EmpresaId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000Q9_A141CAERucE[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000Q9_A142CAETCFE[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000Q9_A143CAESerie[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000Q9_A144CAEDNro[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
               RcdFound18 = 1 ;
            }
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(7);
      }

      /// <summary>
      /// Mirror of move_next on cursor 8: skips rows whose key sorts above the current one and
      /// accepts the first row strictly below it, landing on the preceding record.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound18 = 0 ;
         /* Using cursor T000Q10 */
         pr_default.execute(8, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T000Q10_A1EmpresaId[0] > A1EmpresaId ) || ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A141CAERucE[0] > A141CAERucE ) || ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A142CAETCFE[0] > A142CAETCFE ) || ( T000Q10_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000Q10_A143CAESerie[0], A143CAESerie) > 0 ) || ( StringUtil.StrCmp(T000Q10_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000Q10_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A144CAEDNro[0] > A144CAEDNro ) ) )
            {
               pr_default.readNext(8);
            }
            // Same lexicographic test with the comparisons reversed. Example: from (1, 210, 101,
            // "B", 1), row (1, 210, 101, "A", 9) is accepted because CAESerie "A" sorts before
            // "B", whatever its CAEDNro.
            if ( (pr_default.getStatus(8) != 101) && ( ( T000Q10_A1EmpresaId[0] < A1EmpresaId ) || ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A141CAERucE[0] < A141CAERucE ) || ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A142CAETCFE[0] < A142CAETCFE ) || ( T000Q10_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000Q10_A143CAESerie[0], A143CAESerie) < 0 ) || ( StringUtil.StrCmp(T000Q10_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000Q10_A142CAETCFE[0] == A142CAETCFE ) && ( T000Q10_A141CAERucE[0] == A141CAERucE ) && ( T000Q10_A1EmpresaId[0] == A1EmpresaId ) && ( T000Q10_A144CAEDNro[0] < A144CAEDNro ) ) )
            {
               A1EmpresaId = T000Q10_A1EmpresaId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000Q10_A141CAERucE[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000Q10_A142CAETCFE[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000Q10_A143CAESerie[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000Q10_A144CAEDNro[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
               RcdFound18 = 1 ;
            }
         }
         // Closed on every path, as in move_next.
         pr_default.close(8);
      }

      /// <summary>
      /// Chooses the Enter action from RcdFound18 as left by GetKey0Q18, from Gx_mode and from
      /// whether the A key still equals the Z key. Found with the same key: delete in DLT mode,
      /// update otherwise. Found in INS mode: duplicate-key error. Not found: insert, except in UPD
      /// mode with an unchanged key, where the record is reported deleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1 ;
         GetKey0Q18( ) ;
         if ( RcdFound18 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // Inserting over an existing key is refused, and focus returns to the CAERucE field
               // so the user can correct it.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CAERUCE");
               AnyError = 1 ;
               GX_FocusControl = edtCAERucE_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A141CAERucE != Z141CAERucE ) || ( A142CAETCFE != Z142CAETCFE ) || ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) != 0 ) || ( A144CAEDNro != Z144CAEDNro ) )
            {
               // The record exists but the typed key differs from the one last loaded: the Z key
               // is put back in the form and the user is asked to fetch the record first, so
               // nothing is written under a key that was not read.
               A1EmpresaId = Z1EmpresaId ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = Z141CAERucE ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = Z142CAETCFE ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = Z143CAESerie ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = Z144CAEDNro ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CAERUCE");
               AnyError = 1 ;
               GX_FocusControl = edtCAERucE_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // Delete path; AfterTrn runs here and once more after the whole branch at the end
               // of the method.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCAERucE_Internalname ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0Q18( ) ;
                  GX_FocusControl = edtCAERucE_Internalname ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         else
         {
            // No record under the typed key and the key was changed: it is treated as a new record
            // and inserted, whatever the mode.
            if ( ( A1EmpresaId != Z1EmpresaId ) || ( A141CAERucE != Z141CAERucE ) || ( A142CAETCFE != Z142CAETCFE ) || ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) != 0 ) || ( A144CAEDNro != Z144CAEDNro ) )
            {
               GX_FocusControl = edtCAERucE_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert0Q18( ) ;
               // After a failed insert focus is cleared instead of pointing at CAERucE.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "" ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // An unchanged key with no stored row while updating means the row disappeared
               // after it was loaded.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAERUCE");
                  AnyError = 1 ;
                  GX_FocusControl = edtCAERucE_Internalname ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  GX_FocusControl = edtCAERucE_Internalname ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0Q18( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "" ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
         // Only an error-free update or delete sets nUserReturn; inserts leave it as it was.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1 ;
            }
         }
      }

      /// <summary>
      /// Delete action: if the key in the form no longer matches the Z key last loaded, that key is
      /// restored and the user is asked to fetch the record first; otherwise the loaded record is
      /// deleted and AfterTrn runs.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A1EmpresaId != Z1EmpresaId ) || ( A141CAERucE != Z141CAERucE ) || ( A142CAETCFE != Z142CAETCFE ) || ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) != 0 ) || ( A144CAEDNro != Z144CAEDNro ) )
         {
            A1EmpresaId = Z1EmpresaId ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A141CAERucE = Z141CAERucE ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            A142CAETCFE = Z142CAETCFE ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
            A143CAESerie = Z143CAESerie ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
            A144CAEDNro = Z144CAEDNro ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CAERUCE");
            AnyError = 1 ;
            GX_FocusControl = edtCAERucE_Internalname ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCAERucE_Internalname ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Outside INS mode, reads the stored row by key with cursor 9 and compares each non-key
      /// column with the Z values captured when the record was loaded; in INS mode it does nothing.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q18( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000Q11 */
            pr_default.execute(9, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            // Status 103 is reported as a locked record, and no field comparison is made.
            if ( (pr_default.getStatus(9) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAES"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               // Gx_longc carries the result of three condition groups into the last test.
               // Example: if only CAEEstado changed from "A" to "B", the first group leaves it
               // false, the second sets it, and the third then reports RecordWasChanged.
               Gx_longc = false;
               // A missing row (status 101) counts as a change, so updating or deleting a row that
               // is no longer stored fails here.
               if ( (pr_default.getStatus(9) == 101) || ( Z145CAEHNro != T000Q11_A145CAEHNro[0] ) || ( Z146CAENA != T000Q11_A146CAENA[0] ) || ( Z147CAEFA != T000Q11_A147CAEFA[0] ) || ( Z148CAEFVD != T000Q11_A148CAEFVD[0] ) || ( Z149CAEUAS != T000Q11_A149CAEUAS[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z150CAEEstado, T000Q11_A150CAEEstado[0]) != 0 ) || ( Z334CAEAvisoVencido != T000Q11_A334CAEAvisoVencido[0] ) || ( Z335CAEProximoVencimiento != T000Q11_A335CAEProximoVencimiento[0] ) || ( Z336CAEFinalizandoNumerador != T000Q11_A336CAEFinalizandoNumerador[0] ) || ( Z414CAESincronizado != T000Q11_A414CAESincronizado[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z545CAESCAEEspecial != T000Q11_A545CAESCAEEspecial[0] ) || ( Z544CAESCausalCAEEsp != T000Q11_A544CAESCausalCAEEsp[0] ) || ( Z515CAESucursalDgiCod != T000Q11_A515CAESucursalDgiCod[0] ) || ( Z573CAEFmaPago != T000Q11_A573CAEFmaPago[0] ) || ( StringUtil.StrCmp(Z609CAEEstacionTrabajo, T000Q11_A609CAEEstacionTrabajo[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CAES"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current record: validation hooks, ZM0Q18(0), the concurrency check,
      /// AfterConfirm0Q18 and BeforeInsert0Q18 run in that order, each only while AnyError is 0.
      /// </summary>
      protected void Insert0Q18( )
      {
         BeforeValidate0Q18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q18( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Q18( 0) ;
            CheckOptimisticConcurrency0Q18( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q18( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q18( ) ;
                  // The insert cursor gets the non-key columns, then EmpresaId last; from
                  // CAESincronizado on, each A value is preceded by its n-prefixed companion, and
                  // the array order has to stay in step with the cursor's parameters.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000Q12 */
                     pr_default.execute(10, new Object[] {A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A145CAEHNro, A146CAENA, A147CAEFA, A148CAEFVD, A149CAEUAS, A150CAEEstado, A334CAEAvisoVencido, A335CAEProximoVencimiento, A336CAEFinalizandoNumerador, n414CAESincronizado, A414CAESincronizado, n545CAESCAEEspecial, A545CAESCAEEspecial, n544CAESCausalCAEEsp, A544CAESCausalCAEEsp, n515CAESucursalDgiCod, A515CAESucursalDgiCod, n573CAEFmaPago, A573CAEFmaPago, n609CAEEstacionTrabajo, A609CAEEstacionTrabajo, A1EmpresaId});
                     pr_default.close(10);
                     // The CAES cache entry is marked updated right after the write and before the
                     // status is read, so it is marked even when the insert is rejected.
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0Q18( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success message and ResetCaption0Q0 come only after
                              // ProcessLevel0Q18 also finishes without error.
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                              ResetCaption0Q0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check sets AnyError, Load0Q18 runs instead of any write.
               Load0Q18( ) ;
            }
            // EndLevel0Q18 runs whenever the validation steps passed, even if the write failed,
            // while CloseExtendedTableCursors0Q18 below runs in every case.
            EndLevel0Q18( ) ;
         }
         CloseExtendedTableCursors0Q18( ) ;
      }

      /// <summary>
      /// Update counterpart of Insert0Q18: the same validation chain without ZM0Q18,
      /// BeforeUpdate0Q18 in place of BeforeInsert0Q18, then cursor 11 rewrites the non-key columns
      /// of the row.
      /// </summary>
      protected void Update0Q18( )
      {
         BeforeValidate0Q18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q18( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q18( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q18( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q18( ) ;
                  // The update array has every non-key column first, with the same n/A pairs as
                  // the insert, and the five key columns last in key order.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000Q13 */
                     pr_default.execute(11, new Object[] {A145CAEHNro, A146CAENA, A147CAEFA, A148CAEFVD, A149CAEUAS, A150CAEEstado, A334CAEAvisoVencido, A335CAEProximoVencimiento, A336CAEFinalizandoNumerador, n414CAESincronizado, A414CAESincronizado, n545CAESCAEEspecial, A545CAESCAEEspecial, n544CAESCausalCAEEsp, A544CAESCausalCAEEsp, n515CAESucursalDgiCod, A515CAESucursalDgiCod, n573CAEFmaPago, A573CAEFmaPago, n609CAEEstacionTrabajo, A609CAEEstacionTrabajo, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     // Status 103 from the update is reported as a locked record.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAES"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // DeferredUpdate0Q18 has an empty body and is called whatever the lock
                     // result.
                     DeferredUpdate0Q18( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0Q18( ) ;
                           if ( AnyError == 0 )
                           {
                              // On success in UPD or DLT mode nUserReturn is set, as btn_enter
                              // also does after AfterTrn.
                              if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1 ;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel0Q18( ) ;
         }
         CloseExtendedTableCursors0Q18( ) ;
      }

      protected void DeferredUpdate0Q18( )
      {
      }

      /// <summary>
      /// Deletes the loaded record: after BeforeValidate0Q18 and the concurrency check it runs
      /// OnDeleteControls0Q18, AfterConfirm0Q18 and BeforeDelete0Q18, removes the 112-level rows,
      /// then deletes the CAES row by its five-column key with cursor 12. CheckExtendedTable0Q18 is
      /// not called on this path.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0Q18( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q18( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0Q18 and AfterConfirm0Q18 run back to back with no AnyError test
            // between them.
            OnDeleteControls0Q18( ) ;
            AfterConfirm0Q18( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Q18( ) ;
               if ( AnyError == 0 )
               {
                  // Rows of level 112 are removed one by one before the parent: ScanStart0Q112 and
                  // ScanNext0Q112 drive RcdFound112, each row is loaded by getByPrimaryKey0Q112
                  // and then removed by Delete0Q112, and ScanEnd0Q112 runs even when no row was
                  // found.
                  ScanStart0Q112( ) ;
                  while ( RcdFound112 != 0 )
                  {
                     getByPrimaryKey0Q112( ) ;
                     Delete0Q112( ) ;
                     ScanNext0Q112( ) ;
                  }
                  ScanEnd0Q112( ) ;
                  // The parent row is deleted only if no step before it, child deletions included,
                  // set AnyError.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000Q14 */
                     pr_default.execute(12, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
                     pr_default.close(12);
                     // As in insert and update, the CAES cache entry is marked updated after the
                     // delete cursor closes.
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1 ;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // Gx_mode is switched to DLT only for the EndLevel0Q18 call and then restored from
         // sMode18, with both changes sent to the client; this runs even when an earlier step
         // failed.
         sMode18 = Gx_mode ;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0Q18( ) ;
         Gx_mode = sMode18 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
   }

}
