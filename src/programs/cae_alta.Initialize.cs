/*
 * Puts every field of the cae_alta page into its starting state and connects the page to its data
 * access. The steps run in a fixed order. First, strings are blanked and dates are set to
 * DateTime.MinValue. Next come the web objects (form, grid container, column, row, transaction
 * context and session), and loadcontext runs once. Then each T000Q-prefixed cursor column gets a
 * one-element buffer array. Finally those buffers are grouped by cursor and handed to a
 * DataStoreProvider built with cae_alta__default, which ties this class to its statement
 * definitions.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cae_alta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initializer. Every assignment is unconditional, so calling it
      /// again resets all of this state and replaces the provider and the grid objects with new
      /// instances. The method reads nothing of its own state except context. The grid container,
      /// transaction context, session, loadcontext call and provider all take context, so it must
      /// already be available when this runs.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so code that reads them before a request fills
         // them gets an empty value instead of a null reference.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV10CAESerie = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // Every Jsonclick field, for buttons, text-block labels and image buttons alike, starts
         // empty; none is given a value here.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockcaeruce_Jsonclick = "";
         lblTextblockcaetcfe_Jsonclick = "";
         lblTextblockcaeserie_Jsonclick = "";
         // A143CAESerie and the other A-prefixed attributes reset in this method each have a
         // Z-prefixed twin with the same number further down. They also have same-named buffers in
         // the cursor groups, so the number is what links a field to its column.
         A143CAESerie = "";
         lblTextblockcaednro_Jsonclick = "";
         lblTextblockcaehnro_Jsonclick = "";
         lblTextblockcaena_Jsonclick = "";
         lblTextblockcaefa_Jsonclick = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue serves as the empty
         // value here and in every DateTime buffer below.
         A147CAEFA = DateTime.MinValue;
         lblTextblockcaefvd_Jsonclick = "";
         A148CAEFVD = DateTime.MinValue;
         lblTextblockcaeuas_Jsonclick = "";
         lblTxtsucursal_Jsonclick = "";
         lblTxtsucursal2_Jsonclick = "";
         lblTxtsucursal3_Jsonclick = "";
         A609CAEEstacionTrabajo = "";
         lblTextblockcaeestado_Jsonclick = "";
         A150CAEEstado = "";
         lblTextblockcaeavisovencido_Jsonclick = "";
         lblTextblockcaeproximovencimiento_Jsonclick = "";
         lblTextblockcaefinalizandonumerador_Jsonclick = "";
         // The grid container takes the context but the column object does not. The row object is
         // built separately, after the cursor buffers.
         Gridcae_alta_caesasignadosContainer = new GXWebGrid( context);
         Gridcae_alta_caesasignadosColumn = new GXWebColumn();
         A388CAEEmpresaInstalacionId = "";
         // sMode112 here and sMode18 further down start empty, like wcpOGx_mode at the top, so
         // every mode string is blank until something assigns it.
         sMode112 = "";
         edtCAEEmpresaInstalacionId_Internalname = "";
         lblTitlecaesasignados_Jsonclick = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // The Z-prefixed fields get the same defaults as their A-prefixed counterparts, including
         // Z388CAEEmpresaInstalacionId a few lines later. Right after initialize, each A/Z pair
         // therefore compares equal: "" with "" and DateTime.MinValue with DateTime.MinValue.
         Z143CAESerie = "";
         Z147CAEFA = DateTime.MinValue;
         Z148CAEFVD = DateTime.MinValue;
         Z150CAEEstado = "";
         Z609CAEEstacionTrabajo = "";
         AV19CAESPORSUCURSAL = "";
         // AV20Pgmname is blanked along with the other variables here; the method's last statement
         // gives it the value it keeps.
         AV20Pgmname = "";
         sMode18 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtCAEInstalacionDNumero_Internalname = "";
         edtCAEInstalacionHNumero_Internalname = "";
         edtCAEInstalacionUAS_Internalname = "";
         Z388CAEEmpresaInstalacionId = "";
         // Unlike the resets above, these three lines create live objects bound to the current
         // context. They build a new transaction context, take the session from
         // context.GetSession, and store the result of actually running loadcontext through
         // executeUdp. If that call throws, initialize stops here, leaving every cursor buffer and
         // pr_default unassigned.
         AV14TrnContext = new SdtTransactionContext(context);
         AV15WebSession = context.GetSession();
         AV12Context = new loadcontext(context).executeUdp( );
         AV17multiInstalacion = "";
         GXt_char2 = "";
         // From here each cursor column gets its own one-element array. String and DateTime arrays
         // are seeded explicitly with "" or DateTime.MinValue, and numeric arrays rely on new T[1]
         // holding 0. T000Q6 holds a single EmpresaId buffer and is the fifth group passed to the
         // provider.
         T000Q6_A1EmpresaId = new long[1] ;
         // T000Q7, T000Q4, T000Q5 and T000Q11 declare the same 26 buffers in the same order: 20
         // data columns plus 6 null flags. In these four groups A1EmpresaId is declared and passed
         // last, while in the shorter groups it comes first.
         T000Q7_A141CAERucE = new long[1] ;
         T000Q7_A142CAETCFE = new short[1] ;
         T000Q7_A143CAESerie = new string[] {""} ;
         T000Q7_A144CAEDNro = new int[1] ;
         T000Q7_A145CAEHNro = new int[1] ;
         T000Q7_A146CAENA = new long[1] ;
         T000Q7_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         T000Q7_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         T000Q7_A149CAEUAS = new int[1] ;
         T000Q7_A150CAEEstado = new string[] {""} ;
         T000Q7_A334CAEAvisoVencido = new short[1] ;
         T000Q7_A335CAEProximoVencimiento = new short[1] ;
         T000Q7_A336CAEFinalizandoNumerador = new short[1] ;
         T000Q7_A414CAESincronizado = new bool[] {false} ;
         // Each n-prefixed bool array sits directly after the value array it belongs to, both here
         // and in the provider groups. Of the 20 data columns, only Sincronizado, SCAEEspecial,
         // SCausalCAEEsp, SucursalDgiCod, FmaPago and EstacionTrabajo have such a flag.
         T000Q7_n414CAESincronizado = new bool[] {false} ;
         T000Q7_A545CAESCAEEspecial = new short[1] ;
         T000Q7_n545CAESCAEEspecial = new bool[] {false} ;
         T000Q7_A544CAESCausalCAEEsp = new short[1] ;
         T000Q7_n544CAESCausalCAEEsp = new bool[] {false} ;
         T000Q7_A515CAESucursalDgiCod = new short[1] ;
         T000Q7_n515CAESucursalDgiCod = new bool[] {false} ;
         T000Q7_A573CAEFmaPago = new short[1] ;
         T000Q7_n573CAEFmaPago = new bool[] {false} ;
         T000Q7_A609CAEEstacionTrabajo = new string[] {""} ;
         T000Q7_n609CAEEstacionTrabajo = new bool[] {false} ;
         T000Q7_A1EmpresaId = new long[1] ;
         // T000Q8, T000Q9, T000Q10 and T000Q16 each hold exactly five columns: EmpresaId, CAERucE,
         // CAETCFE, CAESerie and CAEDNro, in that order.
         T000Q8_A1EmpresaId = new long[1] ;
         T000Q8_A141CAERucE = new long[1] ;
         T000Q8_A142CAETCFE = new short[1] ;
         T000Q8_A143CAESerie = new string[] {""} ;
         T000Q8_A144CAEDNro = new int[1] ;
         // This group and the next repeat the T000Q7 layout column for column. A change to one of
         // these four layouts has to be mirrored in the others to keep them interchangeable.
         T000Q4_A141CAERucE = new long[1] ;
         T000Q4_A142CAETCFE = new short[1] ;
         T000Q4_A143CAESerie = new string[] {""} ;
         T000Q4_A144CAEDNro = new int[1] ;
         T000Q4_A145CAEHNro = new int[1] ;
         T000Q4_A146CAENA = new long[1] ;
         T000Q4_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         T000Q4_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         T000Q4_A149CAEUAS = new int[1] ;
         T000Q4_A150CAEEstado = new string[] {""} ;
         T000Q4_A334CAEAvisoVencido = new short[1] ;
         T000Q4_A335CAEProximoVencimiento = new short[1] ;
         T000Q4_A336CAEFinalizandoNumerador = new short[1] ;
         T000Q4_A414CAESincronizado = new bool[] {false} ;
         T000Q4_n414CAESincronizado = new bool[] {false} ;
         T000Q4_A545CAESCAEEspecial = new short[1] ;
         T000Q4_n545CAESCAEEspecial = new bool[] {false} ;
         T000Q4_A544CAESCausalCAEEsp = new short[1] ;
         T000Q4_n544CAESCausalCAEEsp = new bool[] {false} ;
         T000Q4_A515CAESucursalDgiCod = new short[1] ;
         T000Q4_n515CAESucursalDgiCod = new bool[] {false} ;
         T000Q4_A573CAEFmaPago = new short[1] ;
         T000Q4_n573CAEFmaPago = new bool[] {false} ;
         T000Q4_A609CAEEstacionTrabajo = new string[] {""} ;
         T000Q4_n609CAEEstacionTrabajo = new bool[] {false} ;
         T000Q4_A1EmpresaId = new long[1] ;
         T000Q5_A141CAERucE = new long[1] ;
         T000Q5_A142CAETCFE = new short[1] ;
         T000Q5_A143CAESerie = new string[] {""} ;
         T000Q5_A144CAEDNro = new int[1] ;
         T000Q5_A145CAEHNro = new int[1] ;
         T000Q5_A146CAENA = new long[1] ;
         T000Q5_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         T000Q5_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         T000Q5_A149CAEUAS = new int[1] ;
         T000Q5_A150CAEEstado = new string[] {""} ;
         T000Q5_A334CAEAvisoVencido = new short[1] ;
         T000Q5_A335CAEProximoVencimiento = new short[1] ;
         T000Q5_A336CAEFinalizandoNumerador = new short[1] ;
         T000Q5_A414CAESincronizado = new bool[] {false} ;
         T000Q5_n414CAESincronizado = new bool[] {false} ;
         T000Q5_A545CAESCAEEspecial = new short[1] ;
         T000Q5_n545CAESCAEEspecial = new bool[] {false} ;
         T000Q5_A544CAESCausalCAEEsp = new short[1] ;
         T000Q5_n544CAESCausalCAEEsp = new bool[] {false} ;
         T000Q5_A515CAESucursalDgiCod = new short[1] ;
         T000Q5_n515CAESucursalDgiCod = new bool[] {false} ;
         T000Q5_A573CAEFmaPago = new short[1] ;
         T000Q5_n573CAEFmaPago = new bool[] {false} ;
         T000Q5_A609CAEEstacionTrabajo = new string[] {""} ;
         T000Q5_n609CAEEstacionTrabajo = new bool[] {false} ;
         T000Q5_A1EmpresaId = new long[1] ;
         T000Q9_A1EmpresaId = new long[1] ;
         T000Q9_A141CAERucE = new long[1] ;
         T000Q9_A142CAETCFE = new short[1] ;
         T000Q9_A143CAESerie = new string[] {""} ;
         T000Q9_A144CAEDNro = new int[1] ;
         T000Q10_A1EmpresaId = new long[1] ;
         T000Q10_A141CAERucE = new long[1] ;
         T000Q10_A142CAETCFE = new short[1] ;
         T000Q10_A143CAESerie = new string[] {""} ;
         T000Q10_A144CAEDNro = new int[1] ;
         T000Q11_A141CAERucE = new long[1] ;
         T000Q11_A142CAETCFE = new short[1] ;
         T000Q11_A143CAESerie = new string[] {""} ;
         T000Q11_A144CAEDNro = new int[1] ;
         T000Q11_A145CAEHNro = new int[1] ;
         T000Q11_A146CAENA = new long[1] ;
         T000Q11_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         T000Q11_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         T000Q11_A149CAEUAS = new int[1] ;
         T000Q11_A150CAEEstado = new string[] {""} ;
         T000Q11_A334CAEAvisoVencido = new short[1] ;
         T000Q11_A335CAEProximoVencimiento = new short[1] ;
         T000Q11_A336CAEFinalizandoNumerador = new short[1] ;
         T000Q11_A414CAESincronizado = new bool[] {false} ;
         T000Q11_n414CAESincronizado = new bool[] {false} ;
         T000Q11_A545CAESCAEEspecial = new short[1] ;
         T000Q11_n545CAESCAEEspecial = new bool[] {false} ;
         T000Q11_A544CAESCausalCAEEsp = new short[1] ;
         T000Q11_n544CAESCausalCAEEsp = new bool[] {false} ;
         T000Q11_A515CAESucursalDgiCod = new short[1] ;
         T000Q11_n515CAESucursalDgiCod = new bool[] {false} ;
         T000Q11_A573CAEFmaPago = new short[1] ;
         T000Q11_n573CAEFmaPago = new bool[] {false} ;
         T000Q11_A609CAEEstacionTrabajo = new string[] {""} ;
         T000Q11_n609CAEEstacionTrabajo = new bool[] {false} ;
         T000Q11_A1EmpresaId = new long[1] ;
         // T000Q15 starts with the same five columns and adds A151CAEUtilizadoFecha and
         // A152CAEUtilizadoNro, the only buffers in this method for those two attributes.
         T000Q15_A1EmpresaId = new long[1] ;
         T000Q15_A141CAERucE = new long[1] ;
         T000Q15_A142CAETCFE = new short[1] ;
         T000Q15_A143CAESerie = new string[] {""} ;
         T000Q15_A144CAEDNro = new int[1] ;
         T000Q15_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
         T000Q15_A152CAEUtilizadoNro = new int[1] ;
         T000Q16_A1EmpresaId = new long[1] ;
         T000Q16_A141CAERucE = new long[1] ;
         T000Q16_A142CAETCFE = new short[1] ;
         T000Q16_A143CAESerie = new string[] {""} ;
         T000Q16_A144CAEDNro = new int[1] ;
         // T000Q17, T000Q3 and T000Q2 share an 11-buffer layout. After the five leading columns
         // come A388CAEEmpresaInstalacionId, the D and H numbers, the UAS value, and Sincronizado
         // with its n-flag.
         T000Q17_A1EmpresaId = new long[1] ;
         T000Q17_A141CAERucE = new long[1] ;
         T000Q17_A142CAETCFE = new short[1] ;
         T000Q17_A143CAESerie = new string[] {""} ;
         T000Q17_A144CAEDNro = new int[1] ;
         T000Q17_A388CAEEmpresaInstalacionId = new string[] {""} ;
         T000Q17_A389CAEInstalacionDNumero = new int[1] ;
         T000Q17_A390CAEInstalacionHNumero = new int[1] ;
         T000Q17_A402CAEInstalacionUAS = new int[1] ;
         T000Q17_A412CAEInstalacionSincronizado = new bool[] {false} ;
         T000Q17_n412CAEInstalacionSincronizado = new bool[] {false} ;
         // T000Q18 and T000Q22 stop after seven buffers: the five leading columns, then
         // A388CAEEmpresaInstalacionId and A389CAEInstalacionDNumero.
         T000Q18_A1EmpresaId = new long[1] ;
         T000Q18_A141CAERucE = new long[1] ;
         T000Q18_A142CAETCFE = new short[1] ;
         T000Q18_A143CAESerie = new string[] {""} ;
         T000Q18_A144CAEDNro = new int[1] ;
         T000Q18_A388CAEEmpresaInstalacionId = new string[] {""} ;
         T000Q18_A389CAEInstalacionDNumero = new int[1] ;
         T000Q3_A1EmpresaId = new long[1] ;
         T000Q3_A141CAERucE = new long[1] ;
         T000Q3_A142CAETCFE = new short[1] ;
         T000Q3_A143CAESerie = new string[] {""} ;
         T000Q3_A144CAEDNro = new int[1] ;
         T000Q3_A388CAEEmpresaInstalacionId = new string[] {""} ;
         T000Q3_A389CAEInstalacionDNumero = new int[1] ;
         T000Q3_A390CAEInstalacionHNumero = new int[1] ;
         T000Q3_A402CAEInstalacionUAS = new int[1] ;
         T000Q3_A412CAEInstalacionSincronizado = new bool[] {false} ;
         T000Q3_n412CAEInstalacionSincronizado = new bool[] {false} ;
         T000Q2_A1EmpresaId = new long[1] ;
         T000Q2_A141CAERucE = new long[1] ;
         T000Q2_A142CAETCFE = new short[1] ;
         T000Q2_A143CAESerie = new string[] {""} ;
         T000Q2_A144CAEDNro = new int[1] ;
         T000Q2_A388CAEEmpresaInstalacionId = new string[] {""} ;
         T000Q2_A389CAEInstalacionDNumero = new int[1] ;
         T000Q2_A390CAEInstalacionHNumero = new int[1] ;
         T000Q2_A402CAEInstalacionUAS = new int[1] ;
         T000Q2_A412CAEInstalacionSincronizado = new bool[] {false} ;
         T000Q2_n412CAEInstalacionSincronizado = new bool[] {false} ;
         T000Q22_A1EmpresaId = new long[1] ;
         T000Q22_A141CAERucE = new long[1] ;
         T000Q22_A142CAETCFE = new short[1] ;
         T000Q22_A143CAESerie = new string[] {""} ;
         T000Q22_A144CAEDNro = new int[1] ;
         T000Q22_A388CAEEmpresaInstalacionId = new string[] {""} ;
         T000Q22_A389CAEInstalacionDNumero = new int[1] ;
         // The grid row is created here, after the buffers but independent of them. Together with
         // the container and column built earlier, all three grid objects are new instances after
         // every initialize.
         Gridcae_alta_caesasignadosRow = new GXWebRow();
         subGridcae_alta_caesasignados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         sDynURL = "";
         FormProcess = "";
         // gxdynajaxctrlcodr and gxdynajaxctrldescr start as two separate empty collections, so an
         // entry added to one does not appear in the other.
         gxdynajaxctrlcodr = ((GxStringCollection)(new GxStringCollection()));
         gxdynajaxctrldescr = ((GxStringCollection)(new GxStringCollection()));
         gxwrpcisep = "";
         // T000Q23 is the last group and the only one that reads SucursalId, SucursalCodDgiSuc and
         // SucursalNombre alongside EmpresaId.
         T000Q23_A1EmpresaId = new long[1] ;
         T000Q23_A51SucursalId = new short[1] ;
         T000Q23_A320SucursalCodDgiSuc = new short[1] ;
         T000Q23_A317SucursalNombre = new string[] {""} ;
         // The outer array has 22 entries, and no names are passed, so buffers are tied to cursors
         // purely by position. Entry 0 is T000Q2, entry 1 is T000Q3, and every non-empty entry n
         // belongs to T000Q(n+2); for example, entry 13 is T000Q15 and entry 21 is T000Q23.
         // Entries 10 to 12 and 17 to 19 are empty arrays, in the places T000Q12 to T000Q14 and
         // T000Q19 to T000Q21 would take, so those positions bind no buffers. Inserting, removing
         // or reordering a group, or a buffer inside one, shifts every later pairing.
         pr_default = new DataStoreProvider(context, new cae_alta__default(),
            new Object[][] {
                new Object[] {
               T000Q2_A1EmpresaId, T000Q2_A141CAERucE, T000Q2_A142CAETCFE, T000Q2_A143CAESerie, T000Q2_A144CAEDNro, T000Q2_A388CAEEmpresaInstalacionId, T000Q2_A389CAEInstalacionDNumero, T000Q2_A390CAEInstalacionHNumero, T000Q2_A402CAEInstalacionUAS, T000Q2_A412CAEInstalacionSincronizado,
               T000Q2_n412CAEInstalacionSincronizado
               }
               , new Object[] {
               T000Q3_A1EmpresaId, T000Q3_A141CAERucE, T000Q3_A142CAETCFE, T000Q3_A143CAESerie, T000Q3_A144CAEDNro, T000Q3_A388CAEEmpresaInstalacionId, T000Q3_A389CAEInstalacionDNumero, T000Q3_A390CAEInstalacionHNumero, T000Q3_A402CAEInstalacionUAS, T000Q3_A412CAEInstalacionSincronizado,
               T000Q3_n412CAEInstalacionSincronizado
               }
               , new Object[] {
               T000Q4_A141CAERucE, T000Q4_A142CAETCFE, T000Q4_A143CAESerie, T000Q4_A144CAEDNro, T000Q4_A145CAEHNro, T000Q4_A146CAENA, T000Q4_A147CAEFA, T000Q4_A148CAEFVD, T000Q4_A149CAEUAS, T000Q4_A150CAEEstado,
               T000Q4_A334CAEAvisoVencido, T000Q4_A335CAEProximoVencimiento, T000Q4_A336CAEFinalizandoNumerador, T000Q4_A414CAESincronizado, T000Q4_n414CAESincronizado, T000Q4_A545CAESCAEEspecial, T000Q4_n545CAESCAEEspecial, T000Q4_A544CAESCausalCAEEsp, T000Q4_n544CAESCausalCAEEsp, T000Q4_A515CAESucursalDgiCod,
               T000Q4_n515CAESucursalDgiCod, T000Q4_A573CAEFmaPago, T000Q4_n573CAEFmaPago, T000Q4_A609CAEEstacionTrabajo, T000Q4_n609CAEEstacionTrabajo, T000Q4_A1EmpresaId
               }
               , new Object[] {
               T000Q5_A141CAERucE, T000Q5_A142CAETCFE, T000Q5_A143CAESerie, T000Q5_A144CAEDNro, T000Q5_A145CAEHNro, T000Q5_A146CAENA, T000Q5_A147CAEFA, T000Q5_A148CAEFVD, T000Q5_A149CAEUAS, T000Q5_A150CAEEstado,
               T000Q5_A334CAEAvisoVencido, T000Q5_A335CAEProximoVencimiento, T000Q5_A336CAEFinalizandoNumerador, T000Q5_A414CAESincronizado, T000Q5_n414CAESincronizado, T000Q5_A545CAESCAEEspecial, T000Q5_n545CAESCAEEspecial, T000Q5_A544CAESCausalCAEEsp, T000Q5_n544CAESCausalCAEEsp, T000Q5_A515CAESucursalDgiCod,
               T000Q5_n515CAESucursalDgiCod, T000Q5_A573CAEFmaPago, T000Q5_n573CAEFmaPago, T000Q5_A609CAEEstacionTrabajo, T000Q5_n609CAEEstacionTrabajo, T000Q5_A1EmpresaId
               }
               , new Object[] {
               T000Q6_A1EmpresaId
               }
               , new Object[] {
               T000Q7_A141CAERucE, T000Q7_A142CAETCFE, T000Q7_A143CAESerie, T000Q7_A144CAEDNro, T000Q7_A145CAEHNro, T000Q7_A146CAENA, T000Q7_A147CAEFA, T000Q7_A148CAEFVD, T000Q7_A149CAEUAS, T000Q7_A150CAEEstado,
               T000Q7_A334CAEAvisoVencido, T000Q7_A335CAEProximoVencimiento, T000Q7_A336CAEFinalizandoNumerador, T000Q7_A414CAESincronizado, T000Q7_n414CAESincronizado, T000Q7_A545CAESCAEEspecial, T000Q7_n545CAESCAEEspecial, T000Q7_A544CAESCausalCAEEsp, T000Q7_n544CAESCausalCAEEsp, T000Q7_A515CAESucursalDgiCod,
               T000Q7_n515CAESucursalDgiCod, T000Q7_A573CAEFmaPago, T000Q7_n573CAEFmaPago, T000Q7_A609CAEEstacionTrabajo, T000Q7_n609CAEEstacionTrabajo, T000Q7_A1EmpresaId
               }
               , new Object[] {
               T000Q8_A1EmpresaId, T000Q8_A141CAERucE, T000Q8_A142CAETCFE, T000Q8_A143CAESerie, T000Q8_A144CAEDNro
               }
               , new Object[] {
               T000Q9_A1EmpresaId, T000Q9_A141CAERucE, T000Q9_A142CAETCFE, T000Q9_A143CAESerie, T000Q9_A144CAEDNro
               }
               , new Object[] {
               T000Q10_A1EmpresaId, T000Q10_A141CAERucE, T000Q10_A142CAETCFE, T000Q10_A143CAESerie, T000Q10_A144CAEDNro
               }
               , new Object[] {
               T000Q11_A141CAERucE, T000Q11_A142CAETCFE, T000Q11_A143CAESerie, T000Q11_A144CAEDNro, T000Q11_A145CAEHNro, T000Q11_A146CAENA, T000Q11_A147CAEFA, T000Q11_A148CAEFVD, T000Q11_A149CAEUAS, T000Q11_A150CAEEstado,
               T000Q11_A334CAEAvisoVencido, T000Q11_A335CAEProximoVencimiento, T000Q11_A336CAEFinalizandoNumerador, T000Q11_A414CAESincronizado, T000Q11_n414CAESincronizado, T000Q11_A545CAESCAEEspecial, T000Q11_n545CAESCAEEspecial, T000Q11_A544CAESCausalCAEEsp, T000Q11_n544CAESCausalCAEEsp, T000Q11_A515CAESucursalDgiCod,
               T000Q11_n515CAESucursalDgiCod, T000Q11_A573CAEFmaPago, T000Q11_n573CAEFmaPago, T000Q11_A609CAEEstacionTrabajo, T000Q11_n609CAEEstacionTrabajo, T000Q11_A1EmpresaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000Q15_A1EmpresaId, T000Q15_A141CAERucE, T000Q15_A142CAETCFE, T000Q15_A143CAESerie, T000Q15_A144CAEDNro, T000Q15_A151CAEUtilizadoFecha, T000Q15_A152CAEUtilizadoNro
               }
               , new Object[] {
               T000Q16_A1EmpresaId, T000Q16_A141CAERucE, T000Q16_A142CAETCFE, T000Q16_A143CAESerie, T000Q16_A144CAEDNro
               }
               , new Object[] {
               T000Q17_A1EmpresaId, T000Q17_A141CAERucE, T000Q17_A142CAETCFE, T000Q17_A143CAESerie, T000Q17_A144CAEDNro, T000Q17_A388CAEEmpresaInstalacionId, T000Q17_A389CAEInstalacionDNumero, T000Q17_A390CAEInstalacionHNumero, T000Q17_A402CAEInstalacionUAS, T000Q17_A412CAEInstalacionSincronizado,
               T000Q17_n412CAEInstalacionSincronizado
               }
               , new Object[] {
               T000Q18_A1EmpresaId, T000Q18_A141CAERucE, T000Q18_A142CAETCFE, T000Q18_A143CAESerie, T000Q18_A144CAEDNro, T000Q18_A388CAEEmpresaInstalacionId, T000Q18_A389CAEInstalacionDNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000Q22_A1EmpresaId, T000Q22_A141CAERucE, T000Q22_A142CAETCFE, T000Q22_A143CAESerie, T000Q22_A144CAEDNro, T000Q22_A388CAEEmpresaInstalacionId, T000Q22_A389CAEInstalacionDNumero
               }
               , new Object[] {
               T000Q23_A1EmpresaId, T000Q23_A51SucursalId, T000Q23_A320SucursalCodDgiSuc, T000Q23_A317SucursalNombre
               }
            }
         );
         // This is assigned after every other step, including the loadcontext call and the
         // provider constructor, so nothing earlier in this method runs with the program name set.
         // Only code running after initialize returns sees "CAE_ALTA".
         AV20Pgmname = "CAE_ALTA";
      }
   }
}
