/*
 * Loads, checks, inserts, updates and deletes rows of the CAESCAESAsign entity for the
 * installation grid of the cae_alta web page, and renders each row into that grid. Each row is
 * addressed by seven key values: the five parent keys (EmpresaId, CAERucE, CAETCFE, CAESerie,
 * CAEDNro) plus CAEEmpresaInstalacionId and CAEInstalacionDNumero. getByPrimaryKey0Q112 reads a
 * row into the A fields and copies its keys into Z fields. The insert, update and delete paths
 * call empty hooks and database cursors in a fixed order, and each step runs only while the shared
 * AnyError flag is still 0. AddRow0Q112 and SendRow0Q112 give each row indexed control names and
 * write its cells plus hidden fields with its Z values, state flags and parent keys.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs cursor 1 with the seven key values; status 101 means no row was found. When a row
		/// is found, RcdFound112 becomes 1, the columns are copied into the A fields, and the keys
		/// are saved into Z fields that SendRow0Q112 later writes out. When no row is found,
		/// RcdFound112 becomes 0 and only the non-key fields are reset. In both branches Load0Q112
		/// or standaloneModal0Q112 runs under a temporary DSP mode, and the caller's mode is
		/// restored afterwards.
		/// </summary>
		protected void getByPrimaryKey0Q112( )
		{
			/* Using cursor T000Q3 */
			pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0Q112( 31) ;
				RcdFound112 = 1;
				InitializeNonKey0Q112( ) ;
				A388CAEEmpresaInstalacionId = T000Q3_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T000Q3_A389CAEInstalacionDNumero[0];
				A390CAEInstalacionHNumero = T000Q3_A390CAEInstalacionHNumero[0];
				A402CAEInstalacionUAS = T000Q3_A402CAEInstalacionUAS[0];
				A412CAEInstalacionSincronizado = T000Q3_A412CAEInstalacionSincronizado[0];
				// Sends the loaded flag to the client in the Ajax response so the page shows the
				// value just read.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412CAEInstalacionSincronizado", StringUtil.BoolToStr( A412CAEInstalacionSincronizado));
				// This is the null indicator for the synchronized flag. It is passed alongside the
				// flag itself when the row is inserted or updated.
				n412CAEInstalacionSincronizado = T000Q3_n412CAEInstalacionSincronizado[0];
				Z1EmpresaId = A1EmpresaId;
				Z141CAERucE = A141CAERucE;
				Z142CAETCFE = A142CAETCFE;
				Z143CAESerie = A143CAESerie;
				Z144CAEDNro = A144CAEDNro;
				Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
				Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
				// Save the mode, switch to DSP for Load0Q112, then restore it. Each change is
				// echoed to the client so both sides agree on the mode.
				sMode112 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				Load0Q112( ) ;
				Gx_mode = sMode112;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound112 = 0;
				InitializeNonKey0Q112( ) ;
				sMode112 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0Q112( ) ;
				Gx_mode = sMode112;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode, the row's four grid edit fields are made read-only.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0Q112( ) ;
			}
			// Cursor 1 is closed on both the found and the not-found paths.
			pr_default.close(1);
		}

		/// <summary>
		/// Does nothing in INS mode. Otherwise it re-reads the row through cursor 0. Status 103 is
		/// reported as a locked record. Status 101, or any difference in HNumero, UAS or the
		/// synchronized flag against the Z snapshot, is reported as a changed record. Both cases
		/// set AnyError to 1. Cursor 0 is left open here, and EndLevel0Q112 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q112( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T000Q2 */
				pr_default.execute(0, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
				if ( (pr_default.getStatus(0) == 103) )
				{
					// The failure is also written to the event log under the "Design" category
					// before the message is queued for the user.
					GXUtil.SaveToEventLog("Design", "[concurrency checking failed]");
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAESCAESAsign"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z390CAEInstalacionHNumero != T000Q2_A390CAEInstalacionHNumero[0] ) || ( Z402CAEInstalacionUAS != T000Q2_A402CAEInstalacionUAS[0] ) || ( Z412CAEInstalacionSincronizado != T000Q2_A412CAEInstalacionSincronizado[0] ) )
				{
					GXUtil.SaveToEventLog("Design", "[concurrency checking failed]");
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CAESCAESAsign"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Steps run in this order: BeforeValidate, CheckExtendedTable, ZM0Q112(0), the concurrency
		/// check (which does nothing when Gx_mode is INS), AfterConfirm, BeforeInsert, and finally
		/// cursor 17. Any step that sets AnyError stops the steps after it.
		/// </summary>
		protected void Insert0Q112( )
		{
			BeforeValidate0Q112( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q112( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q112( 0) ;
				CheckOptimisticConcurrency0Q112( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q112( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q112( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Q19 */
							pr_default.execute(17, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero, A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado});
							// The cursor is closed and the smart cache is marked, and only then is
							// the insert status checked.
							pr_default.close(17);
							// Marks CAESCAESAsign as updated in the data store's smart cache. This
							// happens whether or not the insert succeeded.
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
							// A status of 1 from the insert cursor is reported as a duplicate
							// primary key. The new row then has the same seven key values as a row
							// that already exists.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0Q112 leaves AnyError set, so the user gets
							// the generic unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded through Load0Q112.
					Load0Q112( ) ;
				}
				// Closes cursor 0 if the concurrency check opened it, and clears navigation state
				// on error.
				EndLevel0Q112( ) ;
			}
			// Runs even when validation failed early, so cursors opened during extended-table
			// checks are always released.
			CloseExtendedTableCursors0Q112( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert0Q112, but runs cursor 18. Cursor 18 takes the three
		/// non-key values first and then the seven key values. On success, getByPrimaryKey0Q112
		/// re-reads the row, which refreshes the Z snapshot and RcdFound112.
		/// </summary>
		protected void Update0Q112( )
		{
			BeforeValidate0Q112( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q112( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q112( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q112( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q112( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Q20 */
							pr_default.execute(18, new Object[] {A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
							// Status 103 from the update cursor is reported as a locked record.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAESCAESAsign"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0Q112 runs even after a lock error, because it comes
							// before the AnyError check.
							DeferredUpdate0Q112( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Q112( ) ;
								}
							}
							else
							{
								// After a lock error this branch also adds the unexpected-error
								// message, so a lock on update gives the user two messages.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q112( ) ;
			}
			CloseExtendedTableCursors0Q112( ) ;
		}

		/// <summary>
		/// Does nothing, so calling it from Update0Q112 has no effect.
		/// </summary>
		protected void DeferredUpdate0Q112( )
		{
		}

		/// <summary>
		/// Forces DLT mode and skips CheckExtendedTable0Q112. After the concurrency check,
		/// OnDeleteControls0Q112 and AfterConfirm0Q112 both run before AnyError is checked again.
		/// Cursor 19 then deletes by the seven key values.
		/// </summary>
		protected void Delete0Q112( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0Q112( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q112( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q112( ) ;
				AfterConfirm0Q112( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q112( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000Q21 */
						pr_default.execute(19, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
						pr_default.close(19);
						// The cache is marked as updated right after the delete cursor runs, the
						// same way insert and update do.
						dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode was already DLT from the start of the method, so sMode112 holds DLT here.
			// The mode therefore stays DLT after EndLevel0Q112.
			sMode112 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0Q112( ) ;
			Gx_mode = sMode112;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0Q112( )
		{
			standaloneModal0Q112( ) ;
		}

		/// <summary>
		/// Cursor 0 is opened only by the concurrency check, which skips INS mode, so it is closed
		/// only outside INS. On any error, context.wjLoc is emptied and context.nUserReturn is
		/// reset to 0.
		/// </summary>
		protected void EndLevel0Q112( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Runs cursor 20 with only the five parent keys, so it walks every installation row under
		/// one parent. Call order: ScanStart0Q112 first, then ScanNext0Q112 while RcdFound112 is 1,
		/// then ScanEnd0Q112 to close cursor 20.
		/// </summary>
		public void ScanStart0Q112( )
		{
			/* Using cursor T000Q22 */
			pr_default.execute(20, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
			// Reset first, so an empty result leaves RcdFound112 at 0 and leaves the two child key
			// fields unchanged.
			RcdFound112 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound112 = 1;
				A388CAEEmpresaInstalacionId = T000Q22_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T000Q22_A389CAEInstalacionDNumero[0];
			}
		}

		protected void ScanNext0Q112( )
		{
			// Advances cursor 20. Status 101 marks the end, and at that point RcdFound112 stays 0.
			pr_default.readNext(20);
			RcdFound112 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound112 = 1;
				A388CAEEmpresaInstalacionId = T000Q22_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T000Q22_A389CAEInstalacionDNumero[0];
			}
		}

		protected void ScanEnd0Q112( )
		{
			pr_default.close(20);
		}

		protected void AfterConfirm0Q112( )
		{
		}

		protected void BeforeInsert0Q112( )
		{
		}

		protected void BeforeUpdate0Q112( )
		{
		}

		protected void BeforeDelete0Q112( )
		{
		}

		protected void BeforeComplete0Q112( )
		{
		}

		protected void BeforeValidate0Q112( )
		{
		}

		/// <summary>
		/// These Enabled flags are read by SendRow0Q112. They shape the cell output and are also
		/// sent to the client as hidden fields.
		/// </summary>
		protected void DisableAttributes0Q112( )
		{
			edtCAEEmpresaInstalacionId_Enabled = 0;
			edtCAEInstalacionDNumero_Enabled = 0;
			edtCAEInstalacionHNumero_Enabled = 0;
			edtCAEInstalacionUAS_Enabled = 0;
		}

		/// <summary>
		/// Advances the grid row index and pads it to four digits. For example, index 6 becomes 7
		/// and then "0007", so the first control is named CAEEMPRESAINSTALACIONID_0007.
		/// </summary>
		protected void AddRow0Q112( )
		{
			nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
			sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0");
			edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx;
			edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx;
			edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx;
			edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_121_idx;
			SendRow0Q112( ) ;
		}

		/// <summary>
		/// Builds one GXWebRow from the current A, Z and flag fields. It picks the row background,
		/// adds four edit cells, writes the row's hidden fields between the two
		/// ajax_sending_grid_row calls, and then appends the row to the grid container.
		/// </summary>
		protected void SendRow0Q112( )
		{
			Gridcae_alta_caesasignadosRow = GXWebRow.GetNew(context);
			// Backcolorstyle 0 adds only the Odd class. Style 1 uses Allbackcolor and the Uniform
			// class. Style 2 uses 0xFFFFFF and the Odd class. Style 3 alternates by index parity:
			// index 4 gets 0x0 and Even, and index 5 gets 0xFFFFFF and Odd.
			if ( subGridcae_alta_caesasignados_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridcae_alta_caesasignados_Backstyle = 0;
				// The line class is set only when a base class exists; otherwise Linesclass keeps
				// its previous value.
				if ( StringUtil.StrCmp(subGridcae_alta_caesasignados_Class, "") != 0 )
				{
					subGridcae_alta_caesasignados_Linesclass = subGridcae_alta_caesasignados_Class+"Odd";
				}
			}
			else if ( subGridcae_alta_caesasignados_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridcae_alta_caesasignados_Backstyle = 0;
				subGridcae_alta_caesasignados_Backcolor = subGridcae_alta_caesasignados_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcae_alta_caesasignados_Class, "") != 0 )
				{
					subGridcae_alta_caesasignados_Linesclass = subGridcae_alta_caesasignados_Class+"Uniform";
				}
			}
			else if ( subGridcae_alta_caesasignados_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridcae_alta_caesasignados_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcae_alta_caesasignados_Class, "") != 0 )
				{
					subGridcae_alta_caesasignados_Linesclass = subGridcae_alta_caesasignados_Class+"Odd";
				}
				subGridcae_alta_caesasignados_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridcae_alta_caesasignados_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridcae_alta_caesasignados_Backstyle = 1;
				if ( ((int)((nGXsfl_121_idx) % (2))) == 0 )
				{
					subGridcae_alta_caesasignados_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridcae_alta_caesasignados_Class, "") != 0 )
					{
						subGridcae_alta_caesasignados_Linesclass = subGridcae_alta_caesasignados_Class+"Even";
					}
				}
				else
				{
					subGridcae_alta_caesasignados_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridcae_alta_caesasignados_Class, "") != 0 )
					{
						subGridcae_alta_caesasignados_Linesclass = subGridcae_alta_caesasignados_Class+"Odd";
					}
				}
			}
			// On change, the client sets nIsMod_112_<index> to 1 so the row is flagged as
			// modified. The focus handler receives control number 122, the row index and grid 121.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_121_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_121_idx + "',121)\"";
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The installation id is written as right-trimmed text and aligned left. Its blur
			// handler is the same whether or not the field is enabled.
			Gridcae_alta_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEEmpresaInstalacionId_Internalname,StringUtil.RTrim( A388CAEEmpresaInstalacionId),(String)"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+((edtCAEEmpresaInstalacionId_Enabled!=0)&&(edtCAEEmpresaInstalacionId_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(122);\"" : " onblur=\""+""+";gx.evt.onblur(122);\""),(String)"",(String)"",(String)"",(String)"",(String)"",edtCAEEmpresaInstalacionId_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtCAEEmpresaInstalacionId_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_121_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'" + sGXsfl_121_idx + "',121)\"";
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The value is sent as a plain 7-digit number and as text formatted with the picture
			// ZZZZZZ9. On blur, the client checks that it is an integer, using '.' as the
			// separator.
			Gridcae_alta_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionDNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A389CAEInstalacionDNumero), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(123);\"",(String)"",(String)"",(String)"",(String)"",(String)"",edtCAEInstalacionDNumero_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtCAEInstalacionDNumero_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_121_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 124,'',false,'" + sGXsfl_121_idx + "',121)\"";
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The formatted text is left-trimmed only when the field is enabled. A disabled field
			// keeps the leading padding from the ZZZZZZ9 picture.
			Gridcae_alta_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionHNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ",", "")),((edtCAEInstalacionHNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(124);\"",(String)"",(String)"",(String)"",(String)"",(String)"",edtCAEInstalacionHNumero_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtCAEInstalacionHNumero_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_121_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 125,'',false,'" + sGXsfl_121_idx + "',121)\"";
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Gridcae_alta_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionUAS_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ",", "")),((edtCAEInstalacionUAS_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(125);\"",(String)"",(String)"",(String)"",(String)"",(String)"",edtCAEInstalacionUAS_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(int)edtCAEInstalacionUAS_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			context.httpAjaxContext.ajax_sending_grid_row(Gridcae_alta_caesasignadosRow);
			// Each row's loaded values are written into hidden fields named after the attribute
			// plus the row index. These are the same Z fields that CheckOptimisticConcurrency0Q112
			// compares against.
			GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z388CAEEmpresaInstalacionId));
			GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389CAEInstalacionDNumero), 7, 0, ",", "")));
			GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390CAEInstalacionHNumero), 7, 0, ",", "")));
			GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CAEInstalacionUAS), 7, 0, ",", "")));
			GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado));
			// Per-row state flags: deleted, exists and modified. Each is written as a number up to
			// four digits.
			GXCCtl = "nRcdDeleted_112_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_112_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_112), 4, 0, ",", "")));
			GXCCtl = "nIsMod_112_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_112), 4, 0, ",", "")));
			// The current mode and the four parent key variables are repeated in every row under
			// index-suffixed names.
			GXCCtl = "vMODE_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vCAERUCE_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", "")));
			GXCCtl = "vCAETCFE_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", "")));
			GXCCtl = "vCAESERIE_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
			GXCCtl = "vCAEDNRO_" + sGXsfl_121_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", "")));
			// The enabled state of each column is sent per row so the client can tell which cells
			// are editable.
			GxWebStd.gx_hidden_field( context, "CAEEMPRESAINSTALACIONID_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONDNUMERO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONHNUMERO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONUAS_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", "")));
			// Passing null ends the hidden-field section that began with the row object at the
			// earlier ajax_sending_grid_row call.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridcae_alta_caesasignadosContainer.AddRow(Gridcae_alta_caesasignadosRow);
		}

	}

}
