/*
 * Keeps one Sobre row and its child Rechazo rows in step with an SdtSobre object held in bcSobre,
 * with no screen involved. Callers bind the object with SetSDT, then call LoadKey to fill it from
 * the database, Save to insert, update or delete, or Check to run the same validations and then
 * roll back. Each entry point copies the object into the A-prefixed working fields with
 * RowToVars32, picks a mode from whether the key already exists, and writes the outcome back with
 * VarsToRow32. Parent writes validate, compare the Z-prefixed old values against a fresh read, run
 * the cursor, and then walk the Rechazo collection through ProcessNestedLevel0933; messages
 * collect in a private list that GetMessages returns.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Silent transaction over the Sobre table and its SobreRechazoDGI child table, driven entirely
   /// through the IGxSilentTrn members (SetSDT, LoadKey, Save, Check, Errors, GetMessages, GetMode,
   /// SetMode). All state lives in instance fields, so one instance serves one SDT at a time, and
   /// calls on it must not overlap.
   /// </summary>
   public class sobre_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Set to 1 by Save and by a confirm pass that finds no error; insert_Check sets it back to 0
      /// because Check only validates.
      /// </summary>
      short IsConfirmed ;
      short IsModified ;
      /// <summary>
      /// Shared error flag: any step that fails sets it to 1, and every later step tests it before
      /// doing work. Save, Check and LoadKey reset it to 0 at entry, and Errors() reports it.
      /// </summary>
      short AnyError ;
      short nKeyPressed ;
      /// <summary>
      /// Modified flag of the Rechazo row being processed, read from the row's Modified property. A
      /// row in INS mode whose flag is 0 is skipped by both child loops.
      /// </summary>
      short nIsMod_33 ;
      /// <summary>
      /// 1 when the last child read, key probe or scan step found a SobreRechazoDGI row, 0
      /// otherwise; the scan loops stop when it drops to 0.
      /// </summary>
      short RcdFound33 ;
      short GX_JID ;
      /// <summary>
      /// Z-prefixed fields hold each column as last read from the database (the old image) and
      /// A-prefixed fields hold the working value. The concurrency checks compare Z against a fresh
      /// read, and Save compares the A and Z keys to detect a key change.
      /// </summary>
      short Z202SobreEnviado ;
      short A202SobreEnviado ;
      short Z200SobreConsultaRealizada ;
      short A200SobreConsultaRealizada ;
      /// <summary>
      /// 1 when the last parent read or key probe found the Sobre row; Save, Check and LoadKey
      /// branch on it.
      /// </summary>
      short RcdFound32 ;
      short nRcdExists_33 ;
      short Gxremove33 ;
      short Gx_BScreen ;
      int trnEnded ;
      /// <summary>
      /// EmpresaId and SobreId together form the Sobre key; SobreId plus SobreMotivo extend it to
      /// the child key. Every child cursor receives all three values.
      /// </summary>
      long Z1EmpresaId ;
      long A1EmpresaId ;
      long Z157SobreId ;
      long A157SobreId ;
      long Z197SobreIdReceptor ;
      long A197SobreIdReceptor ;
      /// <summary>
      /// Null indicators: each is passed to the cursors right before its value, and each is
      /// round-tripped through the SDT's _N properties as 0 or 1.
      /// </summary>
      bool n157SobreId ;
      bool n322SobreIdUnico ;
      bool n489SobreFechaInvocaWS ;
      /// <summary>
      /// Splits the long concurrency comparison in CheckOptimisticConcurrency0932 into two
      /// conditions; true once any of the first group of columns differs.
      /// </summary>
      bool Gx_longc ;
      string scmdbuf ;
      string PreviousTooltip ;
      string PreviousCaption ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP". Read from and written to the SDT, and switched
      /// per row inside the child loops, which is why parent code saves and restores it around
      /// them.
      /// </summary>
      string Gx_mode ;
      /// <summary>
      /// Holds the parent mode while a nested step changes Gx_mode. sMode33 does the same for
      /// child-level steps.
      /// </summary>
      string sMode32 ;
      string Z210SobreEstado ;
      string A210SobreEstado ;
      string sMode33 ;
      DateTime Z194SobreFechaHora ;
      DateTime A194SobreFechaHora ;
      DateTime Z199SobreConsultaFechaHora ;
      DateTime A199SobreConsultaFechaHora ;
      DateTime Z489SobreFechaInvocaWS ;
      DateTime A489SobreFechaInvocaWS ;
      DateTime Z193SobreFecha ;
      DateTime A193SobreFecha ;
      string Z195SobreXMLGenerado ;
      string A195SobreXMLGenerado ;
      string Z204SobreRespuestaDGI ;
      string A204SobreRespuestaDGI ;
      string Z211SobreConsultaRespuestaDGI ;
      string A211SobreConsultaRespuestaDGI ;
      string Z229SobreErrorWS ;
      string A229SobreErrorWS ;
      string Z198SobreConsultaParm ;
      string A198SobreConsultaParm ;
      string Z322SobreIdUnico ;
      string A322SobreIdUnico ;
      string Z205SobreMotivo ;
      string A205SobreMotivo ;
      string Z206SobreGlosa ;
      string A206SobreGlosa ;
      /// <summary>
      /// The bound SDT: source of input for Save and Check, and target of every result; its Rechazo
      /// collection carries the child rows.
      /// </summary>
      SdtSobre bcSobre ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider; each execute(n) runs the n-th cursor of the helper passed in initialize
      /// and fills the n-th buffer group given there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers, filled in place by the cursor named in the prefix; code reads
      /// element [0] after a call whose status is not 101.
      /// </summary>
      private long[] BC00097_A157SobreId ;
      private bool[] BC00097_n157SobreId ;
      private DateTime[] BC00097_A193SobreFecha ;
      private DateTime[] BC00097_A194SobreFechaHora ;
      private string[] BC00097_A195SobreXMLGenerado ;
      private long[] BC00097_A197SobreIdReceptor ;
      private short[] BC00097_A202SobreEnviado ;
      private string[] BC00097_A210SobreEstado ;
      private string[] BC00097_A198SobreConsultaParm ;
      private DateTime[] BC00097_A199SobreConsultaFechaHora ;
      private short[] BC00097_A200SobreConsultaRealizada ;
      private string[] BC00097_A204SobreRespuestaDGI ;
      private string[] BC00097_A211SobreConsultaRespuestaDGI ;
      private string[] BC00097_A229SobreErrorWS ;
      private string[] BC00097_A322SobreIdUnico ;
      private bool[] BC00097_n322SobreIdUnico ;
      private DateTime[] BC00097_A489SobreFechaInvocaWS ;
      private bool[] BC00097_n489SobreFechaInvocaWS ;
      private long[] BC00097_A1EmpresaId ;
      private long[] BC00096_A1EmpresaId ;
      private long[] BC00098_A1EmpresaId ;
      private long[] BC00098_A157SobreId ;
      private bool[] BC00098_n157SobreId ;
      private long[] BC00095_A157SobreId ;
      private bool[] BC00095_n157SobreId ;
      private DateTime[] BC00095_A193SobreFecha ;
      private DateTime[] BC00095_A194SobreFechaHora ;
      private string[] BC00095_A195SobreXMLGenerado ;
      private long[] BC00095_A197SobreIdReceptor ;
      private short[] BC00095_A202SobreEnviado ;
      private string[] BC00095_A210SobreEstado ;
      private string[] BC00095_A198SobreConsultaParm ;
      private DateTime[] BC00095_A199SobreConsultaFechaHora ;
      private short[] BC00095_A200SobreConsultaRealizada ;
      private string[] BC00095_A204SobreRespuestaDGI ;
      private string[] BC00095_A211SobreConsultaRespuestaDGI ;
      private string[] BC00095_A229SobreErrorWS ;
      private string[] BC00095_A322SobreIdUnico ;
      private bool[] BC00095_n322SobreIdUnico ;
      private DateTime[] BC00095_A489SobreFechaInvocaWS ;
      private bool[] BC00095_n489SobreFechaInvocaWS ;
      private long[] BC00095_A1EmpresaId ;
      private long[] BC00094_A157SobreId ;
      private bool[] BC00094_n157SobreId ;
      private DateTime[] BC00094_A193SobreFecha ;
      private DateTime[] BC00094_A194SobreFechaHora ;
      private string[] BC00094_A195SobreXMLGenerado ;
      private long[] BC00094_A197SobreIdReceptor ;
      private short[] BC00094_A202SobreEnviado ;
      private string[] BC00094_A210SobreEstado ;
      private string[] BC00094_A198SobreConsultaParm ;
      private DateTime[] BC00094_A199SobreConsultaFechaHora ;
      private short[] BC00094_A200SobreConsultaRealizada ;
      private string[] BC00094_A204SobreRespuestaDGI ;
      private string[] BC00094_A211SobreConsultaRespuestaDGI ;
      private string[] BC00094_A229SobreErrorWS ;
      private string[] BC00094_A322SobreIdUnico ;
      private bool[] BC00094_n322SobreIdUnico ;
      private DateTime[] BC00094_A489SobreFechaInvocaWS ;
      private bool[] BC00094_n489SobreFechaInvocaWS ;
      private long[] BC00094_A1EmpresaId ;
      private long[] BC000912_A1EmpresaId ;
      private DateTime[] BC000912_A2FEFechaAlta ;
      private long[] BC000912_A3FECabId ;
      private long[] BC000913_A157SobreId ;
      private bool[] BC000913_n157SobreId ;
      private DateTime[] BC000913_A193SobreFecha ;
      private DateTime[] BC000913_A194SobreFechaHora ;
      private string[] BC000913_A195SobreXMLGenerado ;
      private long[] BC000913_A197SobreIdReceptor ;
      private short[] BC000913_A202SobreEnviado ;
      private string[] BC000913_A210SobreEstado ;
      private string[] BC000913_A198SobreConsultaParm ;
      private DateTime[] BC000913_A199SobreConsultaFechaHora ;
      private short[] BC000913_A200SobreConsultaRealizada ;
      private string[] BC000913_A204SobreRespuestaDGI ;
      private string[] BC000913_A211SobreConsultaRespuestaDGI ;
      private string[] BC000913_A229SobreErrorWS ;
      private string[] BC000913_A322SobreIdUnico ;
      private bool[] BC000913_n322SobreIdUnico ;
      private DateTime[] BC000913_A489SobreFechaInvocaWS ;
      private bool[] BC000913_n489SobreFechaInvocaWS ;
      private long[] BC000913_A1EmpresaId ;
      private long[] BC000914_A1EmpresaId ;
      private long[] BC000914_A157SobreId ;
      private bool[] BC000914_n157SobreId ;
      private string[] BC000914_A205SobreMotivo ;
      private string[] BC000914_A206SobreGlosa ;
      private long[] BC000915_A1EmpresaId ;
      private long[] BC000915_A157SobreId ;
      private bool[] BC000915_n157SobreId ;
      private string[] BC000915_A205SobreMotivo ;
      private long[] BC00093_A1EmpresaId ;
      private long[] BC00093_A157SobreId ;
      private bool[] BC00093_n157SobreId ;
      private string[] BC00093_A205SobreMotivo ;
      private string[] BC00093_A206SobreGlosa ;
      private long[] BC00092_A1EmpresaId ;
      private long[] BC00092_A157SobreId ;
      private bool[] BC00092_n157SobreId ;
      private string[] BC00092_A205SobreMotivo ;
      private string[] BC00092_A206SobreGlosa ;
      private long[] BC000919_A1EmpresaId ;
      private long[] BC000919_A157SobreId ;
      private bool[] BC000919_n157SobreId ;
      private string[] BC000919_A205SobreMotivo ;
      private string[] BC000919_A206SobreGlosa ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while an entry point runs against LclMsgLst,
      /// and is put back on exit.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private long[] BC000920_A1EmpresaId ;
      /// <summary>
      /// 1-based position in the Rechazo collection. ReadRow0933 advances it before each read, so
      /// loops start it at 0.
      /// </summary>
      private short nGXsfl_33_idx=1 ;

      /// <summary>
      /// Standalone use: builds its own context and data stores, and marks itself IsMain so cleanup
      /// also closes the connections.
      /// </summary>
      public sobre_bc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context and connections; IsMain is false, so cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public sobre_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Produces insert defaults: reads the SDT, clears every non-key field to its empty value
      /// through InitializeNonKey0932, and writes back, so only the keys survive from the SDT.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0932( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0932( ) ;
         standaloneModal( ) ;
         AddRow0932( ) ;
      }

      /// <summary>
      /// Runs once per finished transaction: EndLevel0932 sets trnEnded to 1 on success and this
      /// clears it. After an insert it copies the new key into the Z fields and switches to UPD, so
      /// a second Save on the same SDT updates rather than inserting again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            E11092 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Z1EmpresaId = A1EmpresaId;
               Z157SobreId = A157SobreId;
               SetMode( "UPD") ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by the Check path. It validates the parent (reference checks for
      /// DLT, range and foreign key checks otherwise), then every child row, and no write cursor
      /// runs.
      /// </summary>
      protected void CONFIRM_090( )
      {
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0932( ) ;
            }
            else
            {
               CheckExtendedTable0932( ) ;
               if ( AnyError == 0 )
               {
                  ZM0932( 6) ;
               }
               // Runs whether or not the extended checks failed, so cursor 4 opened by
               // CheckExtendedTable0932 is always released here.
               CloseExtendedTableCursors0932( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_0933 rewrites Gx_mode per child row, so the parent mode is saved here and
            // restored on both the success and the failure path.
            sMode32 = Gx_mode;
            CONFIRM_0933( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode32;
               IsConfirmed = 1;
            }
            Gx_mode = sMode32;
         }
      }

      /// <summary>
      /// Validates each Rechazo row against the database without writing. A new row whose key
      /// already exists reports a duplicate; an update or delete whose row is gone reports it
      /// deleted, except a delete, which stays silent.
      /// </summary>
      protected void CONFIRM_0933( )
      {
         nGXsfl_33_idx = 0;
         while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
         {
            ReadRow0933( ) ;
            // A row with no mode gets one from RcdFound33 as last set: INS if 0, UPD otherwise.
            if ( StringUtil.RTrim( Gx_mode) == "" )
            {
               if ( RcdFound33 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows never marked as modified are left out of validation entirely.
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_33 == 0 ) ) )
            {
               // Probes the child key so RcdFound33 reflects the database for the branches below.
               GetKey0933( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
               {
                  if ( RcdFound33 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0933( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0933( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0933( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound33 != 0 )
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0933( ) ;
                        Load0933( ) ;
                        BeforeValidate0933( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0933( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_33 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0933( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0933( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0933( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's mode and values back into the collection item, so a mode
               // resolved above becomes visible to the caller.
               VarsToRow33( bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx)) ;
            }
         }
      }

      /// <summary>
      /// Start event hook, called at the end of initialize; it has no body.
      /// </summary>
      protected void E12092( )
      {
      }

      /// <summary>
      /// After-transaction event hook, called by AfterTrn after each successful transaction.
      /// </summary>
      protected void E11092( )
      {
      }

      /// <summary>
      /// Copies working values into the old image, selected by GX_JID: 5 or 0 copy the updatable
      /// parent columns and the child pair, 6 copies only SobreMotivo and SobreGlosa, and -5 copies
      /// every parent column including the keys and the long text columns. The text columns
      /// (XMLGenerado, RespuestaDGI, ConsultaRespuestaDGI, ErrorWS) appear only under -5, matching
      /// their absence from the concurrency comparison.
      /// </summary>
      protected void ZM0932( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            Z193SobreFecha = A193SobreFecha;
            Z194SobreFechaHora = A194SobreFechaHora;
            Z197SobreIdReceptor = A197SobreIdReceptor;
            Z202SobreEnviado = A202SobreEnviado;
            Z210SobreEstado = A210SobreEstado;
            Z198SobreConsultaParm = A198SobreConsultaParm;
            Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
            Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
            Z322SobreIdUnico = A322SobreIdUnico;
            Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
            Z205SobreMotivo = A205SobreMotivo;
            Z206SobreGlosa = A206SobreGlosa;
         }
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z205SobreMotivo = A205SobreMotivo;
            Z206SobreGlosa = A206SobreGlosa;
         }
         if ( GX_JID == -5 )
         {
            Z157SobreId = A157SobreId;
            Z193SobreFecha = A193SobreFecha;
            Z194SobreFechaHora = A194SobreFechaHora;
            Z195SobreXMLGenerado = A195SobreXMLGenerado;
            Z197SobreIdReceptor = A197SobreIdReceptor;
            Z202SobreEnviado = A202SobreEnviado;
            Z210SobreEstado = A210SobreEstado;
            Z198SobreConsultaParm = A198SobreConsultaParm;
            Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
            Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
            Z204SobreRespuestaDGI = A204SobreRespuestaDGI;
            Z211SobreConsultaRespuestaDGI = A211SobreConsultaRespuestaDGI;
            Z229SobreErrorWS = A229SobreErrorWS;
            Z322SobreIdUnico = A322SobreIdUnico;
            Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
            Z1EmpresaId = A1EmpresaId;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the full parent row for the current key with cursor 5. When found, it overwrites
      /// every non-key working field and then copies all of them into the Z fields through
      /// ZM0932(-5), so A and Z match the stored row.
      /// </summary>
      protected void Load0932( )
      {
         /* Using cursor BC00097 */
         pr_default.execute(5, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound32 = 1;
            A193SobreFecha = BC00097_A193SobreFecha[0];
            A194SobreFechaHora = BC00097_A194SobreFechaHora[0];
            A195SobreXMLGenerado = BC00097_A195SobreXMLGenerado[0];
            A197SobreIdReceptor = BC00097_A197SobreIdReceptor[0];
            A202SobreEnviado = BC00097_A202SobreEnviado[0];
            A210SobreEstado = BC00097_A210SobreEstado[0];
            A198SobreConsultaParm = BC00097_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = BC00097_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = BC00097_A200SobreConsultaRealizada[0];
            A204SobreRespuestaDGI = BC00097_A204SobreRespuestaDGI[0];
            A211SobreConsultaRespuestaDGI = BC00097_A211SobreConsultaRespuestaDGI[0];
            A229SobreErrorWS = BC00097_A229SobreErrorWS[0];
            A322SobreIdUnico = BC00097_A322SobreIdUnico[0];
            n322SobreIdUnico = BC00097_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = BC00097_A489SobreFechaInvocaWS[0];
            n489SobreFechaInvocaWS = BC00097_n489SobreFechaInvocaWS[0];
            ZM0932( -5) ;
         }
         pr_default.close(5);
         OnLoadActions0932( ) ;
      }

      protected void OnLoadActions0932( )
      {
      }

      /// <summary>
      /// Checks that the Empresa row exists (cursor 4) and that each date is either empty
      /// (DateTime.MinValue) or on or after 1753-01-01. For example, a SobreFecha of 1700-05-01
      /// adds an OutOfRange message, while an unset date passes. Every failing check adds its own
      /// message, so one call can report several errors.
      /// </summary>
      protected void CheckExtendedTable0932( )
      {
         standaloneModal( ) ;
         /* Using cursor BC00096 */
         pr_default.execute(4, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
         }
         pr_default.close(4);
         if ( ! ( (DateTime.MinValue==A193SobreFecha) || ( A193SobreFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Sobre Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A194SobreFechaHora) || ( A194SobreFechaHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Sobre Fecha Hora fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A199SobreConsultaFechaHora) || ( A199SobreConsultaFechaHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Sobre Consulta Fecha Hora fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A489SobreFechaInvocaWS) || ( A489SobreFechaInvocaWS >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Invoca WS fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0932( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence probe for the parent key (cursor 6); it sets only RcdFound32 and loads no
      /// columns.
      /// </summary>
      protected void GetKey0932( )
      {
         /* Using cursor BC00098 */
         pr_default.execute(6, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound32 = 1;
         }
         else
         {
            RcdFound32 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the parent row by key through cursor 3. ZM0932(5) runs first, then the buffer values
      /// overwrite A, and Load0932 re-reads through cursor 5 and copies everything into Z, so both
      /// images end at the stored row. If the key is missing, the non-key fields are cleared
      /// instead. Mode is switched to DSP only for the duration and restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00095 */
         pr_default.execute(3, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0932( 5) ;
            RcdFound32 = 1;
            A157SobreId = BC00095_A157SobreId[0];
            n157SobreId = BC00095_n157SobreId[0];
            A193SobreFecha = BC00095_A193SobreFecha[0];
            A194SobreFechaHora = BC00095_A194SobreFechaHora[0];
            A195SobreXMLGenerado = BC00095_A195SobreXMLGenerado[0];
            A197SobreIdReceptor = BC00095_A197SobreIdReceptor[0];
            A202SobreEnviado = BC00095_A202SobreEnviado[0];
            A210SobreEstado = BC00095_A210SobreEstado[0];
            A198SobreConsultaParm = BC00095_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = BC00095_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = BC00095_A200SobreConsultaRealizada[0];
            A204SobreRespuestaDGI = BC00095_A204SobreRespuestaDGI[0];
            A211SobreConsultaRespuestaDGI = BC00095_A211SobreConsultaRespuestaDGI[0];
            A229SobreErrorWS = BC00095_A229SobreErrorWS[0];
            A322SobreIdUnico = BC00095_A322SobreIdUnico[0];
            n322SobreIdUnico = BC00095_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = BC00095_A489SobreFechaInvocaWS[0];
            n489SobreFechaInvocaWS = BC00095_n489SobreFechaInvocaWS[0];
            A1EmpresaId = BC00095_A1EmpresaId[0];
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0932( ) ;
            // If the second read raised an error, the record is treated as not found and its
            // non-key fields are blanked.
            if ( AnyError == 1 )
            {
               RcdFound32 = 0;
               InitializeNonKey0932( ) ;
            }
            Gx_mode = sMode32;
         }
         else
         {
            RcdFound32 = 0;
            InitializeNonKey0932( ) ;
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode32;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses INS or UPD from whether the key exists, then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0932( ) ;
         if ( RcdFound32 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Check-path wrapper: runs the full confirm pass but leaves IsConfirmed at 0, since nothing
      /// is saved. update_Check and delete_Check call it too; the mode already set decides what is
      /// validated.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_090( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped for inserts. For updates and deletes it re-reads the row with cursor 2: status 103
      /// is reported as locked, and a missing row (101) or any difference in the compared columns
      /// is reported as changed by someone else. XMLGenerado, RespuestaDGI, ConsultaRespuestaDGI
      /// and ErrorWS are not compared, so a concurrent change to only those columns passes.
      /// </summary>
      protected void CheckOptimisticConcurrency0932( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor BC00094 */
            pr_default.execute(2, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               if ( (pr_default.getStatus(2) == 101) || ( Z193SobreFecha != BC00094_A193SobreFecha[0] ) || ( Z194SobreFechaHora != BC00094_A194SobreFechaHora[0] ) || ( Z197SobreIdReceptor != BC00094_A197SobreIdReceptor[0] ) || ( Z202SobreEnviado != BC00094_A202SobreEnviado[0] ) || ( StringUtil.StrCmp(Z210SobreEstado, BC00094_A210SobreEstado[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z198SobreConsultaParm, BC00094_A198SobreConsultaParm[0]) != 0 ) || ( Z199SobreConsultaFechaHora != BC00094_A199SobreConsultaFechaHora[0] ) || ( Z200SobreConsultaRealizada != BC00094_A200SobreConsultaRealizada[0] ) || ( StringUtil.StrCmp(Z322SobreIdUnico, BC00094_A322SobreIdUnico[0]) != 0 ) || ( Z489SobreFechaInvocaWS != BC00094_A489SobreFechaInvocaWS[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Sobre"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Insert path: before-validate, extended checks, Z snapshot, rule hooks, the insert cursor
      /// (7), then the child rows. Each step runs only if AnyError is still 0, and EndLevel0932
      /// marks the transaction ended on success.
      /// </summary>
      protected void Insert0932( )
      {
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0932( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0932( 0) ;
            CheckOptimisticConcurrency0932( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0932( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0932( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00099 */
                     pr_default.execute(7, new Object[] {n157SobreId, A157SobreId, A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId});
                     // The table is flagged in the smart cache right after the statement, before
                     // its status is checked, so a failed insert also invalidates cached Sobre
                     // queries.
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
                     // Status 1 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child rows are written only after the parent row exists, since their
                           // key includes the parent key.
                           ProcessLevel0932( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0);
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a concurrency failure the stored row is reloaded, so the SDT returns current
               // database values.
               Load0932( ) ;
            }
            EndLevel0932( ) ;
         }
         CloseExtendedTableCursors0932( ) ;
      }

      /// <summary>
      /// Update path: same validation and concurrency sequence as insert, then cursor 8 writes
      /// every non-key column for the key, and ProcessLevel0932 applies the child changes. On
      /// success getByPrimaryKey reloads the row, so the SDT and the Z image match what was stored.
      /// </summary>
      protected void Update0932( )
      {
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0932( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0932( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0932( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0932( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000910 */
                     pr_default.execute(8, new Object[] {A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId, n157SobreId, A157SobreId});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
                     // Status 103 is reported as a lock; the AnyError test below then routes it to
                     // the unexpected-error message as well.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0932( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0932( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0932( ) ;
         }
         CloseExtendedTableCursors0932( ) ;
      }

      protected void DeferredUpdate0932( )
      {
      }

      /// <summary>
      /// Delete path: concurrency check, a reference check against other tables, every child row
      /// deleted one by one, then the parent row with cursor 9. Children go first so no
      /// SobreRechazoDGI row with this parent key remains when the parent row is removed.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0932( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0932( ) ;
            AfterConfirm0932( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0932( ) ;
               if ( AnyError == 0 )
               {
                  // Scans the stored child rows for the parent key (cursor 17); each one is fully
                  // loaded and then deleted through the child delete path.
                  ScanKeyStart0933( ) ;
                  while ( RcdFound33 != 0 )
                  {
                     getByPrimaryKey0933( ) ;
                     Delete0933( ) ;
                     ScanKeyNext0933( ) ;
                  }
                  ScanKeyEnd0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000911 */
                     pr_default.execute(9, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0);
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel0932 must see DLT so it closes cursor 2 opened by the concurrency check; the
         // previous mode is then restored.
         sMode32 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0932( ) ;
         Gx_mode = sMode32;
      }

      /// <summary>
      /// Refuses the delete when cursor 10 finds any row that refers to this Sobre key, adding a
      /// CannotDeleteReferencedRecord message.
      /// </summary>
      protected void OnDeleteControls0932( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000912 */
            pr_default.execute(10, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Factura Electronica_ BC"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Applies the Rechazo collection to the database in two passes. The first inserts, updates
      /// or deletes each row according to its mode, skipping unmodified new rows. The second, run
      /// only without errors, removes deleted rows from the collection and re-reads the rest into
      /// their items with mode UPD. The per-row state is cleared at the end.
      /// </summary>
      protected void ProcessNestedLevel0933( )
      {
         nGXsfl_33_idx = 0;
         while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
         {
            ReadRow0933( ) ;
            if ( StringUtil.RTrim( Gx_mode) == "" )
            {
               if ( RcdFound33 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_33 == 0 ) ) )
            {
               standaloneNotModal0933( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert0933( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete0933( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0933( ) ;
                  }
               }
            }
            // Writes back only SobreMotivo, the part of the child key held in the item.
            KeyVarsToRow33( bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx)) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_33_idx = 0;
            while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
            {
               ReadRow0933( ) ;
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound33 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // A removed item shifts later items down one place, so the index steps back to read
               // the shifted item next. With rows A (UPD), B (DLT), C (UPD): index 2 removes B,
               // drops to 1, and the next read at 2 is C.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  bcSobre.gxTpr_Rechazo.RemoveElement(nGXsfl_33_idx);
                  nGXsfl_33_idx = (short)(nGXsfl_33_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0933( ) ;
                  VarsToRow33( bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx)) ;
               }
            }
         }
         InitAll0933( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_33 = 0;
         nIsMod_33 = 0;
         Gxremove33 = 0;
      }

      /// <summary>
      /// Runs the child pass and restores the parent mode afterwards, since the child pass leaves
      /// Gx_mode set by its last row.
      /// </summary>
      protected void ProcessLevel0932( )
      {
         /* Save parent mode. */
         sMode32 = Gx_mode;
         ProcessNestedLevel0933( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode32;
      }

      /// <summary>
      /// Finishes a parent operation: closes concurrency cursor 2 unless inserting (it is opened
      /// only for other modes), runs the before-complete hook, and sets trnEnded for AfterTrn when
      /// no error occurred. On error it clears the context's redirect location and user return
      /// code.
      /// </summary>
      protected void EndLevel0932( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0932( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens the parent scan (cursor 11) for the current key and loads the first row into the
      /// working fields; the cursor stays open until ScanKeyEnd0932.
      /// </summary>
      public void ScanKeyStart0932( )
      {
         /* Using cursor BC000913 */
         pr_default.execute(11, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         RcdFound32 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound32 = 1;
            A157SobreId = BC000913_A157SobreId[0];
            n157SobreId = BC000913_n157SobreId[0];
            A193SobreFecha = BC000913_A193SobreFecha[0];
            A194SobreFechaHora = BC000913_A194SobreFechaHora[0];
            A195SobreXMLGenerado = BC000913_A195SobreXMLGenerado[0];
            A197SobreIdReceptor = BC000913_A197SobreIdReceptor[0];
            A202SobreEnviado = BC000913_A202SobreEnviado[0];
            A210SobreEstado = BC000913_A210SobreEstado[0];
            A198SobreConsultaParm = BC000913_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = BC000913_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = BC000913_A200SobreConsultaRealizada[0];
            A204SobreRespuestaDGI = BC000913_A204SobreRespuestaDGI[0];
            A211SobreConsultaRespuestaDGI = BC000913_A211SobreConsultaRespuestaDGI[0];
            A229SobreErrorWS = BC000913_A229SobreErrorWS[0];
            A322SobreIdUnico = BC000913_A322SobreIdUnico[0];
            n322SobreIdUnico = BC000913_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = BC000913_A489SobreFechaInvocaWS[0];
            n489SobreFechaInvocaWS = BC000913_n489SobreFechaInvocaWS[0];
            A1EmpresaId = BC000913_A1EmpresaId[0];
         }
      }

      /// <summary>
      /// Advances the open parent scan and reloads the working fields; RcdFound32 ends at 0 once
      /// the cursor reports status 101.
      /// </summary>
      protected void ScanKeyNext0932( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound32 = 0;
         ScanKeyLoad0932( ) ;
      }

      protected void ScanKeyLoad0932( )
      {
         sMode32 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound32 = 1;
            A157SobreId = BC000913_A157SobreId[0];
            n157SobreId = BC000913_n157SobreId[0];
            A193SobreFecha = BC000913_A193SobreFecha[0];
            A194SobreFechaHora = BC000913_A194SobreFechaHora[0];
            A195SobreXMLGenerado = BC000913_A195SobreXMLGenerado[0];
            A197SobreIdReceptor = BC000913_A197SobreIdReceptor[0];
            A202SobreEnviado = BC000913_A202SobreEnviado[0];
            A210SobreEstado = BC000913_A210SobreEstado[0];
            A198SobreConsultaParm = BC000913_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = BC000913_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = BC000913_A200SobreConsultaRealizada[0];
            A204SobreRespuestaDGI = BC000913_A204SobreRespuestaDGI[0];
            A211SobreConsultaRespuestaDGI = BC000913_A211SobreConsultaRespuestaDGI[0];
            A229SobreErrorWS = BC000913_A229SobreErrorWS[0];
            A322SobreIdUnico = BC000913_A322SobreIdUnico[0];
            n322SobreIdUnico = BC000913_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = BC000913_A489SobreFechaInvocaWS[0];
            n489SobreFechaInvocaWS = BC000913_n489SobreFechaInvocaWS[0];
            A1EmpresaId = BC000913_A1EmpresaId[0];
         }
         Gx_mode = sMode32;
      }

      protected void ScanKeyEnd0932( )
      {
         pr_default.close(11);
      }

      protected void AfterConfirm0932( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0932( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0932( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0932( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0932( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0932( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0932( )
      {
      }

      /// <summary>
      /// Child counterpart of ZM0932: GX_JID 7 or 0 copies SobreGlosa together with the updatable
      /// parent columns, and -7 copies the child key parts and both child columns.
      /// </summary>
      protected void ZM0933( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z206SobreGlosa = A206SobreGlosa;
            Z193SobreFecha = A193SobreFecha;
            Z194SobreFechaHora = A194SobreFechaHora;
            Z197SobreIdReceptor = A197SobreIdReceptor;
            Z202SobreEnviado = A202SobreEnviado;
            Z210SobreEstado = A210SobreEstado;
            Z198SobreConsultaParm = A198SobreConsultaParm;
            Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
            Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
            Z322SobreIdUnico = A322SobreIdUnico;
            Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
         }
         if ( GX_JID == -7 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            Z205SobreMotivo = A205SobreMotivo;
            Z206SobreGlosa = A206SobreGlosa;
         }
      }

      protected void standaloneNotModal0933( )
      {
      }

      protected void standaloneModal0933( )
      {
      }

      /// <summary>
      /// Reads SobreGlosa for the full child key (cursor 12) and, when found, copies the child key
      /// and columns into the Z fields.
      /// </summary>
      protected void Load0933( )
      {
         /* Using cursor BC000914 */
         pr_default.execute(12, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound33 = 1;
            A206SobreGlosa = BC000914_A206SobreGlosa[0];
            ZM0933( -7) ;
         }
         pr_default.close(12);
         OnLoadActions0933( ) ;
      }

      protected void OnLoadActions0933( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 only while the child's standalone rules run here, then reset to 0.
      /// </summary>
      protected void CheckExtendedTable0933( )
      {
         Gx_BScreen = 1;
         standaloneModal0933( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0933( )
      {
      }

      protected void enableDisable0933( )
      {
      }

      /// <summary>
      /// Existence probe for the full child key (cursor 13); it sets only RcdFound33.
      /// </summary>
      protected void GetKey0933( )
      {
         /* Using cursor BC000915 */
         pr_default.execute(13, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound33 = 1;
         }
         else
         {
            RcdFound33 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Loads a child row by key (cursor 1), first copying the current values to Z through
      /// ZM0933(7) and clearing SobreGlosa. A missing row leaves SobreGlosa empty and RcdFound33 at
      /// 0.
      /// </summary>
      protected void getByPrimaryKey0933( )
      {
         /* Using cursor BC00093 */
         pr_default.execute(1, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0933( 7) ;
            RcdFound33 = 1;
            InitializeNonKey0933( ) ;
            A205SobreMotivo = BC00093_A205SobreMotivo[0];
            A206SobreGlosa = BC00093_A206SobreGlosa[0];
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            Z205SobreMotivo = A205SobreMotivo;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0933( ) ;
            Load0933( ) ;
            Gx_mode = sMode33;
         }
         else
         {
            RcdFound33 = 0;
            InitializeNonKey0933( ) ;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0933( ) ;
            Gx_mode = sMode33;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0933( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Child concurrency check, skipped for inserts: re-reads with cursor 0 and treats a lock
      /// (103), a missing row (101) or a changed SobreGlosa as an error. SobreGlosa is the only
      /// column compared.
      /// </summary>
      protected void CheckOptimisticConcurrency0933( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor BC00092 */
            pr_default.execute(0, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z206SobreGlosa, BC00092_A206SobreGlosa[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SobreRechazoDGI"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts one child row with cursor 14 after the same validation chain as the parent; status
      /// 1 is reported as a duplicate key.
      /// </summary>
      protected void Insert0933( )
      {
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0933( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0933( 0) ;
            CheckOptimisticConcurrency0933( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0933( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000916 */
                     pr_default.execute(14, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo, A206SobreGlosa});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI") ;
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0933( ) ;
            }
            EndLevel0933( ) ;
         }
         CloseExtendedTableCursors0933( ) ;
      }

      /// <summary>
      /// Rewrites SobreGlosa for the child key with cursor 15, then reloads the row so the Z image
      /// matches the stored value.
      /// </summary>
      protected void Update0933( )
      {
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0933( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0933( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0933( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000917 */
                     pr_default.execute(15, new Object[] {A206SobreGlosa, A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI") ;
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0933( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0933( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0933( ) ;
         }
         CloseExtendedTableCursors0933( ) ;
      }

      protected void DeferredUpdate0933( )
      {
      }

      /// <summary>
      /// Deletes one child row by its full key with cursor 16. The mode is forced to DLT again
      /// around EndLevel0933 so the concurrency cursor gets closed.
      /// </summary>
      protected void Delete0933( )
      {
         Gx_mode = "DLT";
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0933( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0933( ) ;
            AfterConfirm0933( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0933( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000918 */
                  pr_default.execute(16, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI") ;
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
         sMode33 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0933( ) ;
         Gx_mode = sMode33;
      }

      protected void OnDeleteControls0933( )
      {
         standaloneModal0933( ) ;
      }

      /// <summary>
      /// Closes child concurrency cursor 0 unless inserting, and on error clears the context's
      /// redirect location and user return code.
      /// </summary>
      protected void EndLevel0933( )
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
      /// Opens the scan over every child row of the current parent key (cursor 17) and loads
      /// SobreMotivo and SobreGlosa of the first row.
      /// </summary>
      public void ScanKeyStart0933( )
      {
         /* Scan By routine */
         /* Using cursor BC000919 */
         pr_default.execute(17, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         RcdFound33 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound33 = 1;
            A205SobreMotivo = BC000919_A205SobreMotivo[0];
            A206SobreGlosa = BC000919_A206SobreGlosa[0];
         }
      }

      /// <summary>
      /// Moves the child scan forward; RcdFound33 becomes 0 at the end, which stops the loops in
      /// delete and LoadKey.
      /// </summary>
      protected void ScanKeyNext0933( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         RcdFound33 = 0;
         ScanKeyLoad0933( ) ;
      }

      protected void ScanKeyLoad0933( )
      {
         sMode33 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound33 = 1;
            A205SobreMotivo = BC000919_A205SobreMotivo[0];
            A206SobreGlosa = BC000919_A206SobreGlosa[0];
         }
         Gx_mode = sMode33;
      }

      protected void ScanKeyEnd0933( )
      {
         pr_default.close(17);
      }

      protected void AfterConfirm0933( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0933( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0933( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0933( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0933( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0933( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0933( )
      {
      }

      /// <summary>
      /// Writes the parent working fields into the bound SDT.
      /// </summary>
      protected void AddRow0932( )
      {
         VarsToRow32( bcSobre) ;
      }

      protected void ReadRow0932( )
      {
         RowToVars32( bcSobre, 1) ;
      }

      /// <summary>
      /// Appends a Rechazo item built from the loaded child row, marked UPD and unmodified because
      /// it mirrors a stored row.
      /// </summary>
      protected void AddRow0933( )
      {
         SdtSobre_Rechazo obj33 ;
         obj33 = new SdtSobre_Rechazo(context);
         VarsToRow33( obj33) ;
         bcSobre.gxTpr_Rechazo.Add(obj33, 0);
         obj33.gxTpr_Mode = "UPD";
         obj33.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances first, then reads: starting from 0, three items are read at positions 1, 2 and 3,
      /// and a loop testing index &lt; Count stops at 3.
      /// </summary>
      protected void ReadRow0933( )
      {
         nGXsfl_33_idx = (short)(nGXsfl_33_idx+1);
         RowToVars33( bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx), 1) ;
      }

      /// <summary>
      /// Blanks every non-key parent column to its empty value (MinValue, "", 0) and clears the
      /// null flags; the keys are untouched.
      /// </summary>
      protected void InitializeNonKey0932( )
      {
         A193SobreFecha = DateTime.MinValue;
         A194SobreFechaHora = DateTime.MinValue;
         A195SobreXMLGenerado = "";
         A197SobreIdReceptor = 0;
         A202SobreEnviado = 0;
         A210SobreEstado = "";
         A198SobreConsultaParm = "";
         A199SobreConsultaFechaHora = DateTime.MinValue;
         A200SobreConsultaRealizada = 0;
         A204SobreRespuestaDGI = "";
         A211SobreConsultaRespuestaDGI = "";
         A229SobreErrorWS = "";
         A322SobreIdUnico = "";
         n322SobreIdUnico = false;
         A489SobreFechaInvocaWS = DateTime.MinValue;
         n489SobreFechaInvocaWS = false;
      }

      /// <summary>
      /// Also zeroes both key parts, so the component holds no record.
      /// </summary>
      protected void InitAll0932( )
      {
         A1EmpresaId = 0;
         A157SobreId = 0;
         n157SobreId = false;
         InitializeNonKey0932( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void InitializeNonKey0933( )
      {
         A206SobreGlosa = "";
      }

      /// <summary>
      /// Clears the child key part and SobreGlosa.
      /// </summary>
      protected void InitAll0933( )
      {
         A205SobreMotivo = "";
         InitializeNonKey0933( ) ;
      }

      protected void StandaloneModalInsert0933( )
      {
      }

      /// <summary>
      /// Copies the working values, the Z image and the null flags into the SDT, with the flags
      /// stored as 0 or 1. The old image travels with the SDT so a later Save can compare against
      /// it.
      /// </summary>
      public void VarsToRow32( SdtSobre obj32 )
      {
         obj32.gxTpr_Mode = Gx_mode;
         obj32.gxTpr_Sobrefecha = A193SobreFecha;
         obj32.gxTpr_Sobrefechahora = A194SobreFechaHora;
         obj32.gxTpr_Sobrexmlgenerado = A195SobreXMLGenerado;
         obj32.gxTpr_Sobreidreceptor = A197SobreIdReceptor;
         obj32.gxTpr_Sobreenviado = A202SobreEnviado;
         obj32.gxTpr_Sobreestado = A210SobreEstado;
         obj32.gxTpr_Sobreconsultaparm = A198SobreConsultaParm;
         obj32.gxTpr_Sobreconsultafechahora = A199SobreConsultaFechaHora;
         obj32.gxTpr_Sobreconsultarealizada = A200SobreConsultaRealizada;
         obj32.gxTpr_Sobrerespuestadgi = A204SobreRespuestaDGI;
         obj32.gxTpr_Sobreconsultarespuestadgi = A211SobreConsultaRespuestaDGI;
         obj32.gxTpr_Sobreerrorws = A229SobreErrorWS;
         obj32.gxTpr_Sobreidunico = A322SobreIdUnico;
         obj32.gxTpr_Sobrefechainvocaws = A489SobreFechaInvocaWS;
         obj32.gxTpr_Empresaid = A1EmpresaId;
         obj32.gxTpr_Sobreid = A157SobreId;
         obj32.gxTpr_Empresaid_Z = Z1EmpresaId;
         obj32.gxTpr_Sobreid_Z = Z157SobreId;
         obj32.gxTpr_Sobrefecha_Z = Z193SobreFecha;
         obj32.gxTpr_Sobrefechahora_Z = Z194SobreFechaHora;
         obj32.gxTpr_Sobreidreceptor_Z = Z197SobreIdReceptor;
         obj32.gxTpr_Sobreenviado_Z = Z202SobreEnviado;
         obj32.gxTpr_Sobreestado_Z = Z210SobreEstado;
         obj32.gxTpr_Sobreconsultaparm_Z = Z198SobreConsultaParm;
         obj32.gxTpr_Sobreconsultafechahora_Z = Z199SobreConsultaFechaHora;
         obj32.gxTpr_Sobreconsultarealizada_Z = Z200SobreConsultaRealizada;
         obj32.gxTpr_Sobreidunico_Z = Z322SobreIdUnico;
         obj32.gxTpr_Sobrefechainvocaws_Z = Z489SobreFechaInvocaWS;
         obj32.gxTpr_Sobreid_N = Convert.ToInt16(n157SobreId);
         obj32.gxTpr_Sobreidunico_N = Convert.ToInt16(n322SobreIdUnico);
         obj32.gxTpr_Sobrefechainvocaws_N = Convert.ToInt16(n489SobreFechaInvocaWS);
         obj32.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow32( SdtSobre obj32 )
      {
         obj32.gxTpr_Empresaid = A1EmpresaId;
         obj32.gxTpr_Sobreid = A157SobreId;
      }

      /// <summary>
      /// Reverse of VarsToRow32. The null flags are first set to false and then replaced by the
      /// SDT's _N values, so the final flags always come from the SDT.
      /// </summary>
      public void RowToVars32( SdtSobre obj32 ,
                               int forceLoad )
      {
         Gx_mode = obj32.gxTpr_Mode;
         A193SobreFecha = obj32.gxTpr_Sobrefecha;
         A194SobreFechaHora = obj32.gxTpr_Sobrefechahora;
         A195SobreXMLGenerado = obj32.gxTpr_Sobrexmlgenerado;
         A197SobreIdReceptor = obj32.gxTpr_Sobreidreceptor;
         A202SobreEnviado = obj32.gxTpr_Sobreenviado;
         A210SobreEstado = obj32.gxTpr_Sobreestado;
         A198SobreConsultaParm = obj32.gxTpr_Sobreconsultaparm;
         A199SobreConsultaFechaHora = obj32.gxTpr_Sobreconsultafechahora;
         A200SobreConsultaRealizada = obj32.gxTpr_Sobreconsultarealizada;
         A204SobreRespuestaDGI = obj32.gxTpr_Sobrerespuestadgi;
         A211SobreConsultaRespuestaDGI = obj32.gxTpr_Sobreconsultarespuestadgi;
         A229SobreErrorWS = obj32.gxTpr_Sobreerrorws;
         A322SobreIdUnico = obj32.gxTpr_Sobreidunico;
         n322SobreIdUnico = false;
         A489SobreFechaInvocaWS = obj32.gxTpr_Sobrefechainvocaws;
         n489SobreFechaInvocaWS = false;
         A1EmpresaId = obj32.gxTpr_Empresaid;
         A157SobreId = obj32.gxTpr_Sobreid;
         n157SobreId = false;
         Z1EmpresaId = obj32.gxTpr_Empresaid_Z;
         Z157SobreId = obj32.gxTpr_Sobreid_Z;
         Z193SobreFecha = obj32.gxTpr_Sobrefecha_Z;
         Z194SobreFechaHora = obj32.gxTpr_Sobrefechahora_Z;
         Z197SobreIdReceptor = obj32.gxTpr_Sobreidreceptor_Z;
         Z202SobreEnviado = obj32.gxTpr_Sobreenviado_Z;
         Z210SobreEstado = obj32.gxTpr_Sobreestado_Z;
         Z198SobreConsultaParm = obj32.gxTpr_Sobreconsultaparm_Z;
         Z199SobreConsultaFechaHora = obj32.gxTpr_Sobreconsultafechahora_Z;
         Z200SobreConsultaRealizada = obj32.gxTpr_Sobreconsultarealizada_Z;
         Z322SobreIdUnico = obj32.gxTpr_Sobreidunico_Z;
         Z489SobreFechaInvocaWS = obj32.gxTpr_Sobrefechainvocaws_Z;
         n157SobreId = Convert.ToBoolean(obj32.gxTpr_Sobreid_N);
         n322SobreIdUnico = Convert.ToBoolean(obj32.gxTpr_Sobreidunico_N);
         n489SobreFechaInvocaWS = Convert.ToBoolean(obj32.gxTpr_Sobrefechainvocaws_N);
         Gx_mode = obj32.gxTpr_Mode;
      }

      /// <summary>
      /// Copies a child row, its old image and its modified flag into a collection item.
      /// </summary>
      public void VarsToRow33( SdtSobre_Rechazo obj33 )
      {
         obj33.gxTpr_Mode = Gx_mode;
         obj33.gxTpr_Sobreglosa = A206SobreGlosa;
         obj33.gxTpr_Sobremotivo = A205SobreMotivo;
         obj33.gxTpr_Sobremotivo_Z = Z205SobreMotivo;
         obj33.gxTpr_Sobreglosa_Z = Z206SobreGlosa;
         obj33.gxTpr_Modified = nIsMod_33;
      }

      public void KeyVarsToRow33( SdtSobre_Rechazo obj33 )
      {
         obj33.gxTpr_Sobremotivo = A205SobreMotivo;
      }

      /// <summary>
      /// Loads a collection item into the child working fields, including its mode and modified
      /// flag.
      /// </summary>
      public void RowToVars33( SdtSobre_Rechazo obj33 ,
                               int forceLoad )
      {
         Gx_mode = obj33.gxTpr_Mode;
         A206SobreGlosa = obj33.gxTpr_Sobreglosa;
         A205SobreMotivo = obj33.gxTpr_Sobremotivo;
         Z205SobreMotivo = obj33.gxTpr_Sobremotivo_Z;
         Z206SobreGlosa = obj33.gxTpr_Sobreglosa_Z;
         nIsMod_33 = obj33.gxTpr_Modified;
      }

      /// <summary>
      /// Loads a record by key into the SDT. obj[0] is EmpresaId and obj[1] is SobreId. If the row
      /// exists, the mode becomes UPD and its child rows are rebuilt in the collection. If not, the
      /// mode becomes INS, the Empresa reference is checked, and a PrimaryKeyNotFound error is
      /// added in any case. Messages go to the private list for the duration of the call.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1EmpresaId = (long)getParm(obj,0);
         A157SobreId = (long)getParm(obj,1);
         n157SobreId = false;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0932( ) ;
         ScanKeyStart0932( ) ;
         if ( RcdFound32 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000920 */
            pr_default.execute(18, new Object[] {A1EmpresaId});
            if ( (pr_default.getStatus(18) == 101) )
            {
               GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
               AnyError = 1;
            }
            pr_default.close(18);
         }
         else
         {
            Gx_mode = "UPD";
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
         }
         // Copies the working values to Z in both branches, so a later Save sees no key change for
         // the loaded key.
         ZM0932( -5) ;
         OnLoadActions0932( ) ;
         AddRow0932( ) ;
         // The collection is emptied before any child is read, so a missing record leaves it
         // empty.
         bcSobre.gxTpr_Rechazo.ClearCollection();
         if ( RcdFound32 == 1 )
         {
            ScanKeyStart0933( ) ;
            nGXsfl_33_idx = 1;
            while ( RcdFound33 != 0 )
            {
               Z1EmpresaId = A1EmpresaId;
               Z157SobreId = A157SobreId;
               Z205SobreMotivo = A205SobreMotivo;
               ZM0933( -7) ;
               OnLoadActions0933( ) ;
               nRcdExists_33 = 1;
               nIsMod_33 = 0;
               AddRow0933( ) ;
               nGXsfl_33_idx = (short)(nGXsfl_33_idx+1);
               ScanKeyNext0933( ) ;
            }
            ScanKeyEnd0933( ) ;
         }
         ScanKeyEnd0932( ) ;
         if ( RcdFound32 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      public void Load( )
      {
      }

      /// <summary>
      /// Applies the SDT to the database. With the key found: INS is a duplicate, a changed key is
      /// an error and restores the old key, DLT deletes, and anything else updates. With the key
      /// missing: DLT is an error, and UPD is an error (changed key or deleted row), while other
      /// modes insert. For example, a new SDT with key (1, 10), old key (0, 0) and mode INS
      /// inserts.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars32( bcSobre, 0) ;
         nKeyPressed = 1;
         GetKey0932( ) ;
         if ( RcdFound32 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               // The key is put back to its loaded value, so the SDT written at the end shows the
               // original key next to the error.
               A1EmpresaId = Z1EmpresaId;
               A157SobreId = Z157SobreId;
               n157SobreId = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // AfterTrn runs here and again below; this first call clears trnEnded, so the
               // second one finds nothing to do.
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update0932( ) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  Insert0932( ) ;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  Insert0932( ) ;
               }
            }
         }
         // Finishes the transaction and returns the final values and mode to the SDT before the
         // caller's message list is restored.
         AfterTrn( ) ;
         VarsToRow32( bcSobre) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Runs Save's decision table but calls the check wrappers instead of writing, then closes
      /// the read cursors and rolls back the Sobre_BC data stores. The SDT receives the values and
      /// mode as validated.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars32( bcSobre, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0932( ) ;
         if ( RcdFound32 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               A1EmpresaId = Z1EmpresaId;
               A157SobreId = Z157SobreId;
               n157SobreId = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(18);
         context.RollbackDataStores("Sobre_BC");
         VarsToRow32( bcSobre) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns 1 if the last entry point recorded any error, 0 otherwise.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Messages from the last Save, Check or LoadKey; the list is emptied at the start of each.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Takes the mode from the SDT, so a mode set directly on the SDT is the one reported.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcSobre.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode both here and on the SDT, keeping the two in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcSobre.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT. A different object replaces the current one, gets INS if its mode is empty,
      /// and is then either filled from the working fields (sdtToBc 1) or read into them (any other
      /// value). Rebinding the same object only defaults an empty mode to INS.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSobre )
         {
            bcSobre = (SdtSobre)(sdt);
            if ( StringUtil.StrCmp(bcSobre.gxTpr_Mode, "") == 0 )
            {
               bcSobre.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow32( bcSobre) ;
            }
            else
            {
               RowToVars32( bcSobre, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSobre.gxTpr_Mode, "") == 0 )
            {
               bcSobre.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars32( bcSobre, 1) ;
      }

      public SdtSobre Sobre_BC
      {
         get {
            return bcSobre ;
         }

      }

      /// <summary>
      /// Web entry: only builds and initializes the objects; it performs no transaction.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes the cursors that may remain open; connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Cursors 1, 3 and 18 are the ones read paths leave to this method and to Check to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(18);
      }

      /// <summary>
      /// Resets the string and date fields, allocates the one-element buffers, and builds the
      /// cursor provider. Position n of the buffer array belongs to cursor n: 0 is BC00092, 1 is
      /// BC00093, up to 18, which is BC000920. Positions 7, 8, 9, 14, 15 and 16 are empty because
      /// those cursors insert, update or delete and return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         sMode32 = "";
         Z193SobreFecha = DateTime.MinValue;
         A193SobreFecha = DateTime.MinValue;
         Z194SobreFechaHora = DateTime.MinValue;
         A194SobreFechaHora = DateTime.MinValue;
         Z210SobreEstado = "";
         A210SobreEstado = "";
         Z198SobreConsultaParm = "";
         A198SobreConsultaParm = "";
         Z199SobreConsultaFechaHora = DateTime.MinValue;
         A199SobreConsultaFechaHora = DateTime.MinValue;
         Z322SobreIdUnico = "";
         A322SobreIdUnico = "";
         Z489SobreFechaInvocaWS = DateTime.MinValue;
         A489SobreFechaInvocaWS = DateTime.MinValue;
         Z205SobreMotivo = "";
         A205SobreMotivo = "";
         Z206SobreGlosa = "";
         A206SobreGlosa = "";
         Z195SobreXMLGenerado = "";
         A195SobreXMLGenerado = "";
         Z204SobreRespuestaDGI = "";
         A204SobreRespuestaDGI = "";
         Z211SobreConsultaRespuestaDGI = "";
         A211SobreConsultaRespuestaDGI = "";
         Z229SobreErrorWS = "";
         A229SobreErrorWS = "";
         BC00097_A157SobreId = new long[1] ;
         BC00097_n157SobreId = new bool[] {false} ;
         BC00097_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         BC00097_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00097_A195SobreXMLGenerado = new string[] {""} ;
         BC00097_A197SobreIdReceptor = new long[1] ;
         BC00097_A202SobreEnviado = new short[1] ;
         BC00097_A210SobreEstado = new string[] {""} ;
         BC00097_A198SobreConsultaParm = new string[] {""} ;
         BC00097_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00097_A200SobreConsultaRealizada = new short[1] ;
         BC00097_A204SobreRespuestaDGI = new string[] {""} ;
         BC00097_A211SobreConsultaRespuestaDGI = new string[] {""} ;
         BC00097_A229SobreErrorWS = new string[] {""} ;
         BC00097_A322SobreIdUnico = new string[] {""} ;
         BC00097_n322SobreIdUnico = new bool[] {false} ;
         BC00097_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
         BC00097_n489SobreFechaInvocaWS = new bool[] {false} ;
         BC00097_A1EmpresaId = new long[1] ;
         BC00096_A1EmpresaId = new long[1] ;
         BC00098_A1EmpresaId = new long[1] ;
         BC00098_A157SobreId = new long[1] ;
         BC00098_n157SobreId = new bool[] {false} ;
         BC00095_A157SobreId = new long[1] ;
         BC00095_n157SobreId = new bool[] {false} ;
         BC00095_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         BC00095_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00095_A195SobreXMLGenerado = new string[] {""} ;
         BC00095_A197SobreIdReceptor = new long[1] ;
         BC00095_A202SobreEnviado = new short[1] ;
         BC00095_A210SobreEstado = new string[] {""} ;
         BC00095_A198SobreConsultaParm = new string[] {""} ;
         BC00095_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00095_A200SobreConsultaRealizada = new short[1] ;
         BC00095_A204SobreRespuestaDGI = new string[] {""} ;
         BC00095_A211SobreConsultaRespuestaDGI = new string[] {""} ;
         BC00095_A229SobreErrorWS = new string[] {""} ;
         BC00095_A322SobreIdUnico = new string[] {""} ;
         BC00095_n322SobreIdUnico = new bool[] {false} ;
         BC00095_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
         BC00095_n489SobreFechaInvocaWS = new bool[] {false} ;
         BC00095_A1EmpresaId = new long[1] ;
         BC00094_A157SobreId = new long[1] ;
         BC00094_n157SobreId = new bool[] {false} ;
         BC00094_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         BC00094_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00094_A195SobreXMLGenerado = new string[] {""} ;
         BC00094_A197SobreIdReceptor = new long[1] ;
         BC00094_A202SobreEnviado = new short[1] ;
         BC00094_A210SobreEstado = new string[] {""} ;
         BC00094_A198SobreConsultaParm = new string[] {""} ;
         BC00094_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC00094_A200SobreConsultaRealizada = new short[1] ;
         BC00094_A204SobreRespuestaDGI = new string[] {""} ;
         BC00094_A211SobreConsultaRespuestaDGI = new string[] {""} ;
         BC00094_A229SobreErrorWS = new string[] {""} ;
         BC00094_A322SobreIdUnico = new string[] {""} ;
         BC00094_n322SobreIdUnico = new bool[] {false} ;
         BC00094_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
         BC00094_n489SobreFechaInvocaWS = new bool[] {false} ;
         BC00094_A1EmpresaId = new long[1] ;
         BC000912_A1EmpresaId = new long[1] ;
         BC000912_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         BC000912_A3FECabId = new long[1] ;
         BC000913_A157SobreId = new long[1] ;
         BC000913_n157SobreId = new bool[] {false} ;
         BC000913_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         BC000913_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC000913_A195SobreXMLGenerado = new string[] {""} ;
         BC000913_A197SobreIdReceptor = new long[1] ;
         BC000913_A202SobreEnviado = new short[1] ;
         BC000913_A210SobreEstado = new string[] {""} ;
         BC000913_A198SobreConsultaParm = new string[] {""} ;
         BC000913_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         BC000913_A200SobreConsultaRealizada = new short[1] ;
         BC000913_A204SobreRespuestaDGI = new string[] {""} ;
         BC000913_A211SobreConsultaRespuestaDGI = new string[] {""} ;
         BC000913_A229SobreErrorWS = new string[] {""} ;
         BC000913_A322SobreIdUnico = new string[] {""} ;
         BC000913_n322SobreIdUnico = new bool[] {false} ;
         BC000913_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
         BC000913_n489SobreFechaInvocaWS = new bool[] {false} ;
         BC000913_A1EmpresaId = new long[1] ;
         BC000914_A1EmpresaId = new long[1] ;
         BC000914_A157SobreId = new long[1] ;
         BC000914_n157SobreId = new bool[] {false} ;
         BC000914_A205SobreMotivo = new string[] {""} ;
         BC000914_A206SobreGlosa = new string[] {""} ;
         BC000915_A1EmpresaId = new long[1] ;
         BC000915_A157SobreId = new long[1] ;
         BC000915_n157SobreId = new bool[] {false} ;
         BC000915_A205SobreMotivo = new string[] {""} ;
         BC00093_A1EmpresaId = new long[1] ;
         BC00093_A157SobreId = new long[1] ;
         BC00093_n157SobreId = new bool[] {false} ;
         BC00093_A205SobreMotivo = new string[] {""} ;
         BC00093_A206SobreGlosa = new string[] {""} ;
         sMode33 = "";
         BC00092_A1EmpresaId = new long[1] ;
         BC00092_A157SobreId = new long[1] ;
         BC00092_n157SobreId = new bool[] {false} ;
         BC00092_A205SobreMotivo = new string[] {""} ;
         BC00092_A206SobreGlosa = new string[] {""} ;
         BC000919_A1EmpresaId = new long[1] ;
         BC000919_A157SobreId = new long[1] ;
         BC000919_n157SobreId = new bool[] {false} ;
         BC000919_A205SobreMotivo = new string[] {""} ;
         BC000919_A206SobreGlosa = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC000920_A1EmpresaId = new long[1] ;
         pr_default = new DataStoreProvider(context, new sobre_bc__default(),
            new Object[][] {
                new Object[] {
               BC00092_A1EmpresaId, BC00092_A157SobreId, BC00092_A205SobreMotivo, BC00092_A206SobreGlosa
               }
               , new Object[] {
               BC00093_A1EmpresaId, BC00093_A157SobreId, BC00093_A205SobreMotivo, BC00093_A206SobreGlosa
               }
               , new Object[] {
               BC00094_A157SobreId, BC00094_A193SobreFecha, BC00094_A194SobreFechaHora, BC00094_A195SobreXMLGenerado, BC00094_A197SobreIdReceptor, BC00094_A202SobreEnviado, BC00094_A210SobreEstado, BC00094_A198SobreConsultaParm, BC00094_A199SobreConsultaFechaHora, BC00094_A200SobreConsultaRealizada,
               BC00094_A204SobreRespuestaDGI, BC00094_A211SobreConsultaRespuestaDGI, BC00094_A229SobreErrorWS, BC00094_A322SobreIdUnico, BC00094_n322SobreIdUnico, BC00094_A489SobreFechaInvocaWS, BC00094_n489SobreFechaInvocaWS, BC00094_A1EmpresaId
               }
               , new Object[] {
               BC00095_A157SobreId, BC00095_A193SobreFecha, BC00095_A194SobreFechaHora, BC00095_A195SobreXMLGenerado, BC00095_A197SobreIdReceptor, BC00095_A202SobreEnviado, BC00095_A210SobreEstado, BC00095_A198SobreConsultaParm, BC00095_A199SobreConsultaFechaHora, BC00095_A200SobreConsultaRealizada,
               BC00095_A204SobreRespuestaDGI, BC00095_A211SobreConsultaRespuestaDGI, BC00095_A229SobreErrorWS, BC00095_A322SobreIdUnico, BC00095_n322SobreIdUnico, BC00095_A489SobreFechaInvocaWS, BC00095_n489SobreFechaInvocaWS, BC00095_A1EmpresaId
               }
               , new Object[] {
               BC00096_A1EmpresaId
               }
               , new Object[] {
               BC00097_A157SobreId, BC00097_A193SobreFecha, BC00097_A194SobreFechaHora, BC00097_A195SobreXMLGenerado, BC00097_A197SobreIdReceptor, BC00097_A202SobreEnviado, BC00097_A210SobreEstado, BC00097_A198SobreConsultaParm, BC00097_A199SobreConsultaFechaHora, BC00097_A200SobreConsultaRealizada,
               BC00097_A204SobreRespuestaDGI, BC00097_A211SobreConsultaRespuestaDGI, BC00097_A229SobreErrorWS, BC00097_A322SobreIdUnico, BC00097_n322SobreIdUnico, BC00097_A489SobreFechaInvocaWS, BC00097_n489SobreFechaInvocaWS, BC00097_A1EmpresaId
               }
               , new Object[] {
               BC00098_A1EmpresaId, BC00098_A157SobreId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000912_A1EmpresaId, BC000912_A2FEFechaAlta, BC000912_A3FECabId
               }
               , new Object[] {
               BC000913_A157SobreId, BC000913_A193SobreFecha, BC000913_A194SobreFechaHora, BC000913_A195SobreXMLGenerado, BC000913_A197SobreIdReceptor, BC000913_A202SobreEnviado, BC000913_A210SobreEstado, BC000913_A198SobreConsultaParm, BC000913_A199SobreConsultaFechaHora, BC000913_A200SobreConsultaRealizada,
               BC000913_A204SobreRespuestaDGI, BC000913_A211SobreConsultaRespuestaDGI, BC000913_A229SobreErrorWS, BC000913_A322SobreIdUnico, BC000913_n322SobreIdUnico, BC000913_A489SobreFechaInvocaWS, BC000913_n489SobreFechaInvocaWS, BC000913_A1EmpresaId
               }
               , new Object[] {
               BC000914_A1EmpresaId, BC000914_A157SobreId, BC000914_A205SobreMotivo, BC000914_A206SobreGlosa
               }
               , new Object[] {
               BC000915_A1EmpresaId, BC000915_A157SobreId, BC000915_A205SobreMotivo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000919_A1EmpresaId, BC000919_A157SobreId, BC000919_A205SobreMotivo, BC000919_A206SobreGlosa
               }
               , new Object[] {
               BC000920_A1EmpresaId
               }
            }
         );
         // Runs the init hook and the start event only after pr_default exists, since both follow
         // the cursor setup.
         INITTRN();
         /* Execute Start event if defined. */
         E12092 ();
         standaloneNotModal( ) ;
      }

   }

}
