/*
 * Validates and loads the form state of the cae_alta page on the server. The startup event E110Q2
 * runs first, then default properties are applied. On a POST, each visible field is parsed,
 * range-checked and stored in its A-prefixed attribute, and every value is echoed to the Ajax
 * response. Hidden inputs refill the Z, N, AV and flag variables before standaloneNotModal runs.
 * On any other request, the mode and key come from URL parameters or existing variables, and the
 * record is read by primary key unless the mode is INS. Each failed check sets AnyError, wbErr and
 * the focus control, and the remaining fields are still processed.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebSockets;

namespace GeneXus.Programs
{
	public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start event, then rebuilds attributes from the request; callers depend on the
		/// A, Z, n and mode fields it leaves filled.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Server Items */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E110Q2 */
			E110Q2 ();
			// The flag is 0 only while E110Q2 runs and becomes 1 once the start event has
			// returned.
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error raised by the start event or the defaults skips all form reading and record
			// loading below.
			if ( AnyError == 0 )
			{
				// POST path: values come from the submitted form and hidden inputs, not from URL
				// parameters.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Accepts 0 through 999999999999, which is twelve digits and matches the width
					// 12 used when echoing A141CAERucE; the input is parsed once for each bound.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999L )) ) )
					{
						// Reports GXM_badnum against CAERUCE, flags the error, moves focus to the
						// field, and resets the value to 0 so the client shows 0 rather than the
						// rejected text; later fields are still checked, so several bad fields are
						// reported together.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAERUCE");
						AnyError = 1;
						GX_FocusControl = edtCAERucE_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A141CAERucE = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
					}
					else
					{
						// The cast to long drops any fraction, so a parsed 12.9 is stored as 12.
						A141CAERucE = (long)(context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
					}
					// Setting Name and CurrentValue keeps the posted selection when the combo is
					// rendered again; the value is parsed with "." and cast to short without a
					// range check.
					cmbCAETCFE.Name = cmbCAETCFE_Internalname;
					cmbCAETCFE.CurrentValue = cgiGet( cmbCAETCFE_Internalname);
					A142CAETCFE = (short)(NumberUtil.Val( cgiGet( cmbCAETCFE_Internalname), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
					// The series is stored exactly as posted, with no validation.
					A143CAESerie = cgiGet( edtCAESerie_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
					// DNro must lie in 0 through 9999999 (seven digits, echo width 7); failure
					// follows the same reset-to-0 pattern as CAERUCE.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEDNRO");
						AnyError = 1;
						GX_FocusControl = edtCAEDNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A144CAEDNro = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
					}
					else
					{
						// The cast to int drops any fraction of the parsed number.
						A144CAEDNro = (int)(context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
					}
					// HNro uses the same seven-digit bounds as DNro.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEHNRO");
						AnyError = 1;
						GX_FocusControl = edtCAEHNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A145CAEHNro = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
					}
					else
					{
						A145CAEHNro = (int)(context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
					}
					// NA allows eleven digits, up to 99999999999, echoed with width 11.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", ".") <= Convert.ToDecimal( 99999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAENA");
						AnyError = 1;
						GX_FocusControl = edtCAENA_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A146CAENA = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
					}
					else
					{
						A146CAENA = (long)(context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
					}
					// VCDate with format 2 returns 0 for text it cannot read as a date; the
					// constant true leaves only that test. On failure the date becomes
					// DateTime.MinValue and is echoed in the 99/99/99 picture.
					if ( true /* GX_DATE only */ && ( context.localUtil.VCDate( cgiGet( edtCAEFA_Internalname), 2) == 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de autorización del CAE"}), 1, "CAEFA");
						AnyError = 1;
						GX_FocusControl = edtCAEFA_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A147CAEFA = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
					}
					else
					{
						// The date is parsed with the same format 2 that was used to validate it.
						A147CAEFA = context.localUtil.CToD( cgiGet( edtCAEFA_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
					}
					// The due-date field uses the same check and reset as the authorization date,
					// with its own message argument.
					if ( true /* GX_DATE only */ && ( context.localUtil.VCDate( cgiGet( edtCAEFVD_Internalname), 2) == 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de vencimiento del CAE"}), 1, "CAEFVD");
						AnyError = 1;
						GX_FocusControl = edtCAEFVD_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A148CAEFVD = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
					}
					else
					{
						A148CAEFVD = context.localUtil.CToD( cgiGet( edtCAEFVD_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
					}
					// UAS uses the seven-digit bounds 0 through 9999999.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEUAS");
						AnyError = 1;
						GX_FocusControl = edtCAEUAS_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A149CAEUAS = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
					}
					else
					{
						A149CAEUAS = (int)(context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
					}
					// The dynamic combo is read like the others. Its null flag is cleared while
					// assigning, then recomputed so that 0 counts as null: a posted "0" gives
					// A515CAESucursalDgiCod 0 and n515CAESucursalDgiCod true.
					dynCAESucursalDgiCod.Name = dynCAESucursalDgiCod_Internalname;
					dynCAESucursalDgiCod.CurrentValue = cgiGet( dynCAESucursalDgiCod_Internalname);
					A515CAESucursalDgiCod = (short)(NumberUtil.Val( cgiGet( dynCAESucursalDgiCod_Internalname), "."));
					n515CAESucursalDgiCod = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A515CAESucursalDgiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A515CAESucursalDgiCod), 4, 0)));
					n515CAESucursalDgiCod = ((0==A515CAESucursalDgiCod) ? true : false);
					// Payment form 0 also counts as null; it is echoed untrimmed with width 1.
					cmbCAEFmaPago.Name = cmbCAEFmaPago_Internalname;
					cmbCAEFmaPago.CurrentValue = cgiGet( cmbCAEFmaPago_Internalname);
					A573CAEFmaPago = (short)(NumberUtil.Val( cgiGet( cmbCAEFmaPago_Internalname), "."));
					n573CAEFmaPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573CAEFmaPago", StringUtil.Str( (decimal)(A573CAEFmaPago), 1, 0));
					n573CAEFmaPago = ((0==A573CAEFmaPago) ? true : false);
					// A workstation value that is empty after right-trimming, such as "   ", sets
					// n609CAEEstacionTrabajo to true.
					A609CAEEstacionTrabajo = cgiGet( edtCAEEstacionTrabajo_Internalname);
					n609CAEEstacionTrabajo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609CAEEstacionTrabajo", A609CAEEstacionTrabajo);
					n609CAEEstacionTrabajo = (String.IsNullOrEmpty(StringUtil.RTrim( A609CAEEstacionTrabajo)) ? true : false);
					// The state text is stored as posted, without checks.
					A150CAEEstado = cgiGet( edtCAEEstado_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
					if ( ( ( ( ( StringUtil.StrCmp(cgiGet( chkCAEAvisoVencido_Internalname), "1") == 0 ) ? 1 : 0 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkCAEAvisoVencido_Internalname), "1") == 0 ) ? 1 : 0 ) > 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEAVISOVENCIDO");
						AnyError = 1;
						GX_FocusControl = chkCAEAvisoVencido_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A334CAEAvisoVencido = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
					}
					else
					{
						// The checkbox maps the posted text "1" to 1 and any other text to 0.
						A334CAEAvisoVencido = (short)(((StringUtil.StrCmp(cgiGet( chkCAEAvisoVencido_Internalname), "1")==0) ? 1 : 0));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
					}
					if ( ( ( ( ( StringUtil.StrCmp(cgiGet( chkCAEProximoVencimiento_Internalname), "1") == 0 ) ? 1 : 0 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkCAEProximoVencimiento_Internalname), "1") == 0 ) ? 1 : 0 ) > 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEPROXIMOVENCIMIENTO");
						AnyError = 1;
						GX_FocusControl = chkCAEProximoVencimiento_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A335CAEProximoVencimiento = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
					}
					else
					{
						// Same "1"-to-1 mapping as the previous checkbox.
						A335CAEProximoVencimiento = (short)(((StringUtil.StrCmp(cgiGet( chkCAEProximoVencimiento_Internalname), "1")==0) ? 1 : 0));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
					}
					if ( ( ( ( ( StringUtil.StrCmp(cgiGet( chkCAEFinalizandoNumerador_Internalname), "1") == 0 ) ? 1 : 0 ) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkCAEFinalizandoNumerador_Internalname), "1") == 0 ) ? 1 : 0 ) > 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEFINALIZANDONUMERADOR");
						AnyError = 1;
						GX_FocusControl = chkCAEFinalizandoNumerador_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A336CAEFinalizandoNumerador = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
					}
					else
					{
						// Same "1"-to-1 mapping for the third checkbox.
						A336CAEFinalizandoNumerador = (short)(((StringUtil.StrCmp(cgiGet( chkCAEFinalizandoNumerador_Internalname), "1")==0) ? 1 : 0));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
					}
					// Z-prefixed variables are refilled from hidden inputs that carry the same
					// name.
					Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
					Z141CAERucE = (long)(context.localUtil.CToN( cgiGet( "Z141CAERucE"), ",", "."));
					Z142CAETCFE = (short)(context.localUtil.CToN( cgiGet( "Z142CAETCFE"), ",", "."));
					Z143CAESerie = cgiGet( "Z143CAESerie");
					Z144CAEDNro = (int)(context.localUtil.CToN( cgiGet( "Z144CAEDNro"), ",", "."));
					Z145CAEHNro = (int)(context.localUtil.CToN( cgiGet( "Z145CAEHNro"), ",", "."));
					Z146CAENA = (long)(context.localUtil.CToN( cgiGet( "Z146CAENA"), ",", "."));
					// Hidden dates are parsed with format 0, while the visible date inputs use
					// format 2.
					Z147CAEFA = context.localUtil.CToD( cgiGet( "Z147CAEFA"), 0);
					Z148CAEFVD = context.localUtil.CToD( cgiGet( "Z148CAEFVD"), 0);
					Z149CAEUAS = (int)(context.localUtil.CToN( cgiGet( "Z149CAEUAS"), ",", "."));
					Z150CAEEstado = cgiGet( "Z150CAEEstado");
					Z334CAEAvisoVencido = (short)(context.localUtil.CToN( cgiGet( "Z334CAEAvisoVencido"), ",", "."));
					Z335CAEProximoVencimiento = (short)(context.localUtil.CToN( cgiGet( "Z335CAEProximoVencimiento"), ",", "."));
					Z336CAEFinalizandoNumerador = (short)(context.localUtil.CToN( cgiGet( "Z336CAEFinalizandoNumerador"), ",", "."));
					// The flag is parsed with StrToBool instead of CToN because it is a boolean.
					Z414CAESincronizado = StringUtil.StrToBool( cgiGet( "Z414CAESincronizado"));
					n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
					Z545CAESCAEEspecial = (short)(context.localUtil.CToN( cgiGet( "Z545CAESCAEEspecial"), ",", "."));
					n545CAESCAEEspecial = ((0==A545CAESCAEEspecial) ? true : false);
					Z544CAESCausalCAEEsp = (short)(context.localUtil.CToN( cgiGet( "Z544CAESCausalCAEEsp"), ",", "."));
					n544CAESCausalCAEEsp = ((0==A544CAESCausalCAEEsp) ? true : false);
					Z515CAESucursalDgiCod = (short)(context.localUtil.CToN( cgiGet( "Z515CAESucursalDgiCod"), ",", "."));
					n515CAESucursalDgiCod = ((0==A515CAESucursalDgiCod) ? true : false);
					Z573CAEFmaPago = (short)(context.localUtil.CToN( cgiGet( "Z573CAEFmaPago"), ",", "."));
					n573CAEFmaPago = ((0==A573CAEFmaPago) ? true : false);
					Z609CAEEstacionTrabajo = cgiGet( "Z609CAEEstacionTrabajo");
					n609CAEEstacionTrabajo = (String.IsNullOrEmpty(StringUtil.RTrim( A609CAEEstacionTrabajo)) ? true : false);
					// These three attributes are first taken from their Z hidden inputs with the
					// null flags recomputed (false or 0 counts as null); they are read again below
					// from their own hidden inputs, and that later read is the value that stays.
					A414CAESincronizado = StringUtil.StrToBool( cgiGet( "Z414CAESincronizado"));
					n414CAESincronizado = false;
					n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
					A545CAESCAEEspecial = (short)(context.localUtil.CToN( cgiGet( "Z545CAESCAEEspecial"), ",", "."));
					n545CAESCAEEspecial = false;
					n545CAESCAEEspecial = ((0==A545CAESCAEEspecial) ? true : false);
					A544CAESCausalCAEEsp = (short)(context.localUtil.CToN( cgiGet( "Z544CAESCausalCAEEsp"), ",", "."));
					n544CAESCausalCAEEsp = false;
					n544CAESCausalCAEEsp = ((0==A544CAESCausalCAEEsp) ? true : false);
					// IsConfirmed and IsModified arrive as numeric hidden inputs.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// Gx_mode is read from "Mode" here and again from "vMODE" further down; the
					// second assignment is the one that remains.
					Gx_mode = cgiGet( "Mode");
					// Posted row count of the grid.
					nRC_Gridcae_alta_caesasignados = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridcae_alta_caesasignados"), ",", "."));
					/* Read saved values. */
					N1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "N1EmpresaId"), ",", "."));
					// The AV key variables and the insert value are restored from v-prefixed
					// hidden inputs, so the mode handling sees the same values on a POST as when
					// the page was opened.
					N141CAERucE = (long)(context.localUtil.CToN( cgiGet( "N141CAERucE"), ",", "."));
					AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( "vEMPRESAID"), ",", "."));
					A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "EMPRESAID"), ",", "."));
					AV16insertCAERucE = (long)(context.localUtil.CToN( cgiGet( "vINSERTCAERUCE"), ",", "."));
					AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( "vCAERUCE"), ",", "."));
					AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( "vCAETCFE"), ",", "."));
					AV10CAESerie = cgiGet( "vCAESERIE");
					AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( "vCAEDNRO"), ",", "."));
					AV19CAESPORSUCURSAL = cgiGet( "vCAESPORSUCURSAL");
					AV18Error = (short)(context.localUtil.CToN( cgiGet( "vERROR"), ",", "."));
					A414CAESincronizado = StringUtil.StrToBool( cgiGet( "CAESINCRONIZADO"));
					n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
					A545CAESCAEEspecial = (short)(context.localUtil.CToN( cgiGet( "CAESCAEESPECIAL"), ",", "."));
					n545CAESCAEEspecial = ((0==A545CAESCAEEspecial) ? true : false);
					A544CAESCausalCAEEsp = (short)(context.localUtil.CToN( cgiGet( "CAESCAUSALCAEESP"), ",", "."));
					n544CAESCausalCAEEsp = ((0==A544CAESCausalCAEEsp) ? true : false);
					/* Read hidden variables. */
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					// Hidden program name and screen variables are read back with the mode.
					AV20Pgmname = cgiGet( "vPGMNAME");
					Gx_mode = cgiGet( "vMODE");
					A412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( "CAEINSTALACIONSINCRONIZADO"));
					n412CAEInstalacionSincronizado = false;
					n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
					// GXKey is decrypted from the session cookie with the server key, as INITTRN
					// does.
					GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// Runs only after every posted value is in place, because it works on the
					// variables filled above.
					standaloneNotModal( ) ;
				}
				else
				{
					// Non-POST path: the non-modal setup runs before the mode is examined.
					standaloneNotModal( ) ;
					// Viewer access forces DSP and reads the five key parts from the next URL
					// parameters, in the order EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro;
					// getEqualNoModal then works with them.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
						A141CAERucE = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
						A142CAETCFE = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
						A143CAESerie = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
						A144CAEDNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
						getEqualNoModal( ) ;
						if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV16insertCAERucE) )
						{
							A141CAERucE = AV16insertCAERucE;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
						}
						else
						{
							if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! (0==AV8CAERucE) ) )
							{
								A141CAERucE = AV8CAERucE;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
							}
						}
						// The mode is set to DSP again, and the standard buttons are disabled
						// before the modal setup runs.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// DSP is switched to UPD for a moment so the UPD branch copies the key.
						// Trace: sMode18 keeps "DSP", the mode becomes "UPD", the test below
						// holds, and AV8CAERucE = 123 sets A141CAERucE = 123; the mode is then
						// restored to DSP.
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							sMode18 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV16insertCAERucE) )
							{
								A141CAERucE = AV16insertCAERucE;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
							}
							else
							{
								if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! (0==AV8CAERucE) ) )
								{
									A141CAERucE = AV8CAERucE;
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
								}
							}
							Gx_mode = sMode18;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						}
						// Modal setup runs in every mode other than viewer.
						standaloneModal( ) ;
						if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
						{
							// Reads the record by primary key; RcdFound18 equal to 1 means it
							// exists.
							getByPrimaryKey( ) ;
							if ( RcdFound18 == 1 )
							{
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									// For deletion, the confirmation step runs and, if no error
									// appears, focus moves to the Confirmar button.
									CONFIRM_0Q0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// A missing record in any mode other than INS is reported as
								// GXM_noinsert on CAERUCE, and AnyError is set.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CAERUCE");
								AnyError = 1;
							}
						}
					}
				}
			}
		}

	}
}
