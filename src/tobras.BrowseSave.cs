/*
 * Handles one Obras row of the tobras data area, keyed by A866ObrId: the First, Previous, Next,
 * Last and Select buttons, and the insert, update and delete of that row. Navigation sets
 * A866ObrId through scan cursor 9 or through move_previous and move_next. It then calls
 * getByPrimaryKey, standaloneNotModal and standaloneModal, in that order. Each write runs the
 * empty rule hooks, then the concurrency check against the Z fields, then one cursor command (6
 * insert, 7 update, 8 delete), then EndLevel1Q62, which commits or rolls back. AnyError is the
 * shared flag, and each guarded step runs only while it is still 0.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Objects;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   public partial class tobras : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Moves to the first key that scan cursor 9 returns, then loads that row.
      /// </summary>
      protected void btn_first( )
      {
         // All four navigation handlers set this same value.
         nKeyPressed = 2;
         /* Clear confirmation flag. */
         IsConfirmed = 0;
         // Clearing IsConfirmed and reporting the new value means a confirmation left pending
         // before navigation does not carry over to the row loaded next.
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         // ScanStart1Q62 sets RcdFound62 and, when a row comes back, puts its key into A866ObrId.
         ScanStart1Q62( ) ;
         // An empty scan only adds an informational message (type 0), so A866ObrId keeps its
         // earlier value and getByPrimaryKey below still runs with it.
         if ( RcdFound62 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Cursor 9 is closed before getByPrimaryKey, so only that lookup reads the row itself.
         ScanEnd1Q62( ) ;
         // Loads the row for whatever key A866ObrId now holds.
         getByPrimaryKey( ) ;
         // Uses the same order as Refresh: the non-modal setup first, then the modal setup.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same as btn_first, except that move_previous finds the key, and cursor 9 is not opened
      /// here, so there is no ScanEnd call.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         /* Clear confirmation flag. */
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         // Expected to set RcdFound62; a 0 gives the no-record message below.
         move_previous( ) ;
         if ( RcdFound62 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Mirror of btn_previous, using move_next.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         /* Clear confirmation flag. */
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         // delete also calls this to pick the row shown after a removal.
         move_next( ) ;
         if ( RcdFound62 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reads cursor 9 to its end and keeps the last key it returned.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         /* Clear confirmation flag. */
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         ScanStart1Q62( ) ;
         if ( RcdFound62 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            // ScanNext1Q62 changes A866ObrId only when it finds a row. With keys A, B, C, the
            // start reads A, the next calls read B and then C, and the fourth call finds nothing.
            // The loop stops with A866ObrId = C.
            while ( RcdFound62 != 0 )
            {
               ScanNext1Q62( ) ;
            }
         }
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Closed after the loop so that getByPrimaryKey does not run while the scan is still
         // open.
         ScanEnd1Q62( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the row whose key is already in A866ObrId.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Rereads the stored row through cursor 0 and compares each non-key column with its Z field,
      /// which is the value sent out with the form by SendCloseFormHiddens. Any difference sets
      /// AnyError to 1 and adds the GXM_waschg message.
      /// </summary>
      protected void CheckOptimisticConcurrency1Q62( )
      {
         // Cursor 0 is opened only outside insert mode. EndLevel1Q62 closes it under the same
         // IsIns test, so the two conditions must stay matched.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001Q2 */
            pr_default.execute(0, new Object[] {A866ObrId});
            // This code reports status 103 with the RecordIsLocked message and compares no fields.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", "Obras"), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result of the comparison through the split tests below. It
               // must be reset first so that a true value left from an earlier call cannot cause a
               // false "was changed".
               Gx_longc = false;
               // Each test starts with Gx_longc, so the first difference found passes true through
               // every later test. Example: Z867ObrNro = 5 with a stored 7 sets it here, and the
               // last test then takes its branch. Status 101 counts as a change too.
               if ( (pr_default.getStatus(0) == 101) || ( Z867ObrNro != T001Q2_A867ObrNro[0] ) || ( Z868ObrEstado != T001Q2_A868ObrEstado[0] ) || ( StringUtil.StrCmp(Z869ObrDireccO, T001Q2_A869ObrDireccO[0]) != 0 ) || ( StringUtil.StrCmp(Z870ObrNroEmpr, T001Q2_A870ObrNroEmpr[0]) != 0 ) || ( Z871ObrNroCont != T001Q2_A871ObrNroCont[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z872ObrTipoApo != T001Q2_A872ObrTipoApo[0] ) || ( Z873ObrTipoCon != T001Q2_A873ObrTipoCon[0] ) || ( StringUtil.StrCmp(Z874ObrRazonSo, T001Q2_A874ObrRazonSo[0]) != 0 ) || ( StringUtil.StrCmp(Z875ObrDireccT, T001Q2_A875ObrDireccT[0]) != 0 ) || ( StringUtil.StrCmp(Z876ObrTelTit, T001Q2_A876ObrTelTit[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z877ObrFaxTit, T001Q2_A877ObrFaxTit[0]) != 0 ) || ( Z878ObrCodApor != T001Q2_A878ObrCodApor[0] ) || ( Z879ObrTipoVen != T001Q2_A879ObrTipoVen[0] ) || ( Z880ObrCiuuTit != T001Q2_A880ObrCiuuTit[0] ) || ( Z881ObrForma != T001Q2_A881ObrForma[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z882ObrDigCont, T001Q2_A882ObrDigCont[0]) != 0 ) || ( StringUtil.StrCmp(Z883ObrDeparta, T001Q2_A883ObrDeparta[0]) != 0 ) || ( StringUtil.StrCmp(Z884ObrPinFoce, T001Q2_A884ObrPinFoce[0]) != 0 ) || ( StringUtil.StrCmp(Z885ObrEMail, T001Q2_A885ObrEMail[0]) != 0 ) || ( StringUtil.StrCmp(Z886ObrPerCont, T001Q2_A886ObrPerCont[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Entered when any column differs. The logging below writes an Old/Current pair for
               // each column that differs, and only for those.
               if ( Gx_longc || ( Z887ObrPorAUC != T001Q2_A887ObrPorAUC[0] ) || ( Z888ObrPorCCM != T001Q2_A888ObrPorCCM[0] ) || ( Z889ObrPorAucP != T001Q2_A889ObrPorAucP[0] ) )
               {
                  // Logs the old and current values for ObrNro when they differ.
                  if ( Z867ObrNro != T001Q2_A867ObrNro[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrNro");
                     GXUtil.WriteLogRaw("Old: ",Z867ObrNro);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A867ObrNro[0]);
                  }
                  if ( Z868ObrEstado != T001Q2_A868ObrEstado[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrEstado");
                     GXUtil.WriteLogRaw("Old: ",Z868ObrEstado);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A868ObrEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z869ObrDireccO, T001Q2_A869ObrDireccO[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrDireccO");
                     GXUtil.WriteLogRaw("Old: ",Z869ObrDireccO);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A869ObrDireccO[0]);
                  }
                  if ( StringUtil.StrCmp(Z870ObrNroEmpr, T001Q2_A870ObrNroEmpr[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrNroEmpr");
                     GXUtil.WriteLogRaw("Old: ",Z870ObrNroEmpr);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A870ObrNroEmpr[0]);
                  }
                  if ( Z871ObrNroCont != T001Q2_A871ObrNroCont[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrNroCont");
                     GXUtil.WriteLogRaw("Old: ",Z871ObrNroCont);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A871ObrNroCont[0]);
                  }
                  if ( Z872ObrTipoApo != T001Q2_A872ObrTipoApo[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrTipoApo");
                     GXUtil.WriteLogRaw("Old: ",Z872ObrTipoApo);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A872ObrTipoApo[0]);
                  }
                  if ( Z873ObrTipoCon != T001Q2_A873ObrTipoCon[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrTipoCon");
                     GXUtil.WriteLogRaw("Old: ",Z873ObrTipoCon);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A873ObrTipoCon[0]);
                  }
                  if ( StringUtil.StrCmp(Z874ObrRazonSo, T001Q2_A874ObrRazonSo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrRazonSo");
                     GXUtil.WriteLogRaw("Old: ",Z874ObrRazonSo);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A874ObrRazonSo[0]);
                  }
                  if ( StringUtil.StrCmp(Z875ObrDireccT, T001Q2_A875ObrDireccT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrDireccT");
                     GXUtil.WriteLogRaw("Old: ",Z875ObrDireccT);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A875ObrDireccT[0]);
                  }
                  if ( StringUtil.StrCmp(Z876ObrTelTit, T001Q2_A876ObrTelTit[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrTelTit");
                     GXUtil.WriteLogRaw("Old: ",Z876ObrTelTit);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A876ObrTelTit[0]);
                  }
                  if ( StringUtil.StrCmp(Z877ObrFaxTit, T001Q2_A877ObrFaxTit[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrFaxTit");
                     GXUtil.WriteLogRaw("Old: ",Z877ObrFaxTit);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A877ObrFaxTit[0]);
                  }
                  if ( Z878ObrCodApor != T001Q2_A878ObrCodApor[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrCodApor");
                     GXUtil.WriteLogRaw("Old: ",Z878ObrCodApor);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A878ObrCodApor[0]);
                  }
                  if ( Z879ObrTipoVen != T001Q2_A879ObrTipoVen[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrTipoVen");
                     GXUtil.WriteLogRaw("Old: ",Z879ObrTipoVen);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A879ObrTipoVen[0]);
                  }
                  if ( Z880ObrCiuuTit != T001Q2_A880ObrCiuuTit[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrCiuuTit");
                     GXUtil.WriteLogRaw("Old: ",Z880ObrCiuuTit);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A880ObrCiuuTit[0]);
                  }
                  if ( Z881ObrForma != T001Q2_A881ObrForma[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrForma");
                     GXUtil.WriteLogRaw("Old: ",Z881ObrForma);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A881ObrForma[0]);
                  }
                  if ( StringUtil.StrCmp(Z882ObrDigCont, T001Q2_A882ObrDigCont[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrDigCont");
                     GXUtil.WriteLogRaw("Old: ",Z882ObrDigCont);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A882ObrDigCont[0]);
                  }
                  if ( StringUtil.StrCmp(Z883ObrDeparta, T001Q2_A883ObrDeparta[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrDeparta");
                     GXUtil.WriteLogRaw("Old: ",Z883ObrDeparta);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A883ObrDeparta[0]);
                  }
                  if ( StringUtil.StrCmp(Z884ObrPinFoce, T001Q2_A884ObrPinFoce[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrPinFoce");
                     GXUtil.WriteLogRaw("Old: ",Z884ObrPinFoce);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A884ObrPinFoce[0]);
                  }
                  if ( StringUtil.StrCmp(Z885ObrEMail, T001Q2_A885ObrEMail[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrEMail");
                     GXUtil.WriteLogRaw("Old: ",Z885ObrEMail);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A885ObrEMail[0]);
                  }
                  if ( StringUtil.StrCmp(Z886ObrPerCont, T001Q2_A886ObrPerCont[0]) != 0 )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrPerCont");
                     GXUtil.WriteLogRaw("Old: ",Z886ObrPerCont);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A886ObrPerCont[0]);
                  }
                  if ( Z887ObrPorAUC != T001Q2_A887ObrPorAUC[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrPorAUC");
                     GXUtil.WriteLogRaw("Old: ",Z887ObrPorAUC);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A887ObrPorAUC[0]);
                  }
                  if ( Z888ObrPorCCM != T001Q2_A888ObrPorCCM[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrPorCCM");
                     GXUtil.WriteLogRaw("Old: ",Z888ObrPorCCM);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A888ObrPorCCM[0]);
                  }
                  if ( Z889ObrPorAucP != T001Q2_A889ObrPorAucP[0] )
                  {
                     GXUtil.WriteLog("tobras:[seudo value changed for attri]"+"ObrPorAucP");
                     GXUtil.WriteLogRaw("Old: ",Z889ObrPorAucP);
                     GXUtil.WriteLogRaw("Current: ",T001Q2_A889ObrPorAucP[0]);
                  }
                  // Reported with the code RecordWasChanged. Setting AnyError makes the callers
                  // skip the write and roll back in EndLevel1Q62.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", "Obras"), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the row held in the A fields. The validation hooks, the extended-table check, the
      /// concurrency check and the insert cursor each run only while AnyError is still 0.
      /// </summary>
      protected void Insert1Q62( )
      {
         // The rule hooks called in this chain all have empty bodies.
         BeforeValidate1Q62( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q62( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1Q62( 0) ;
            CheckOptimisticConcurrency1Q62( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q62( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1Q62( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001Q8 */
                     pr_default.execute(6, new Object[] {A866ObrId, n867ObrNro, A867ObrNro, n868ObrEstado, A868ObrEstado, n869ObrDireccO, A869ObrDireccO, n870ObrNroEmpr, A870ObrNroEmpr, n871ObrNroCont, A871ObrNroCont, n872ObrTipoApo, A872ObrTipoApo, n873ObrTipoCon, A873ObrTipoCon, n874ObrRazonSo, A874ObrRazonSo, n875ObrDireccT, A875ObrDireccT, n876ObrTelTit, A876ObrTelTit, n877ObrFaxTit, A877ObrFaxTit, n878ObrCodApor, A878ObrCodApor, n879ObrTipoVen, A879ObrTipoVen, n880ObrCiuuTit, A880ObrCiuuTit, n881ObrForma, A881ObrForma, n882ObrDigCont, A882ObrDigCont, n883ObrDeparta, A883ObrDeparta, n884ObrPinFoce, A884ObrPinFoce, n885ObrEMail, A885ObrEMail, n886ObrPerCont, A886ObrPerCont, n887ObrPorAUC, A887ObrPorAUC, n888ObrPorCCM, A888ObrPorCCM, n889ObrPorAucP, A889ObrPorAucP});
                     // The status of cursor 6 is read below, after the cursor is closed.
                     pr_default.close(6);
                     // Marks Obras as updated in the smart cache whether or not the insert
                     // succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("Obras");
                     // This code reports status 1 as the DuplicatePrimaryKey message.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           // The success text and code are kept in endTrnMsgTxt and endTrnMsgCod
                           // before the caption is reset.
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption1Q0( ) ;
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
               // When the concurrency check fails, Load1Q62 runs in place of the insert.
               Load1Q62( ) ;
            }
            // Commits or rolls back according to AnyError. It runs only when validation passed.
            EndLevel1Q62( ) ;
         }
         // Runs on every path, including a validation failure, so the cursors of the
         // extended-table check get closed.
         CloseExtendedTableCursors1Q62( ) ;
      }

      /// <summary>
      /// Updates the row for A866ObrId in the same guarded order as Insert1Q62. Cursor 7 takes the
      /// non-key values first and the key last.
      /// </summary>
      protected void Update1Q62( )
      {
         BeforeValidate1Q62( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q62( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1Q62( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q62( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1Q62( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001Q9 */
                     pr_default.execute(7, new Object[] {n867ObrNro, A867ObrNro, n868ObrEstado, A868ObrEstado, n869ObrDireccO, A869ObrDireccO, n870ObrNroEmpr, A870ObrNroEmpr, n871ObrNroCont, A871ObrNroCont, n872ObrTipoApo, A872ObrTipoApo, n873ObrTipoCon, A873ObrTipoCon, n874ObrRazonSo, A874ObrRazonSo, n875ObrDireccT, A875ObrDireccT, n876ObrTelTit, A876ObrTelTit, n877ObrFaxTit, A877ObrFaxTit, n878ObrCodApor, A878ObrCodApor, n879ObrTipoVen, A879ObrTipoVen, n880ObrCiuuTit, A880ObrCiuuTit, n881ObrForma, A881ObrForma, n882ObrDigCont, A882ObrDigCont, n883ObrDeparta, A883ObrDeparta, n884ObrPinFoce, A884ObrPinFoce, n885ObrEMail, A885ObrEMail, n886ObrPerCont, A886ObrPerCont, n887ObrPorAUC, A887ObrPorAUC, n888ObrPorCCM, A888ObrPorCCM, n889ObrPorAucP, A889ObrPorAucP, A866ObrId});
                     // As in the insert, the cursor is closed before its status is read.
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("Obras");
                     // This code reports status 103 with the RecordIsLocked message.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", "Obras"), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1Q62 has an empty body.
                     DeferredUpdate1Q62( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           getByPrimaryKey( ) ;
                           // getByPrimaryKey rereads the row after the update, and then the
                           // success text is set.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption1Q0( ) ;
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
            // Commit or rollback follows AnyError. The lock error above therefore leads to a
            // rollback.
            EndLevel1Q62( ) ;
         }
         CloseExtendedTableCursors1Q62( ) ;
      }

      /// <summary>
      /// Empty hook called by Update1Q62 after the update cursor.
      /// </summary>
      protected void DeferredUpdate1Q62( )
      {
      }

      /// <summary>
      /// Deletes the row for A866ObrId after the concurrency check, then shows the next row, or
      /// blank fields when none is left.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1Q62( ) ;
         if ( AnyError == 0 )
         {
            // A change made by someone else since the form was drawn stops the delete here.
            CheckOptimisticConcurrency1Q62( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs standaloneModal before the delete hooks.
            OnDeleteControls1Q62( ) ;
            AfterConfirm1Q62( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1Q62( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001Q10 */
                  pr_default.execute(8, new Object[] {A866ObrId});
                  // Cursor 8 takes only the key.
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("Obras");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Moves to the row after the deleted one. If none is found, InitAll1Q62
                        // blanks both the key and the fields.
                        move_next( ) ;
                        if ( RcdFound62 == 0 )
                        {
                           InitAll1Q62( ) ;
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                        }
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption1Q0( ) ;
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
         // EndLevel1Q62 runs with Gx_mode set to "DLT", so its IsIns test sees delete mode. The
         // earlier mode is saved in sMode62 and restored afterwards, and both changes are
         // reported.
         sMode62 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Runs even after an error, and then rolls the delete back.
         EndLevel1Q62( ) ;
         Gx_mode = sMode62;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1Q62( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends one transaction level. It closes cursor 0, runs the complete hook, then commits or
      /// rolls back.
      /// </summary>
      protected void EndLevel1Q62( )
      {
         // Pairs with the cursor 0 opened by CheckOptimisticConcurrency1Q62 under the same
         // condition.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1Q62( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // trnEnded is set to 1 only on the commit path.
            context.CommitDataStores( "tobras",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1Q0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            // On any error, cursor 1 is closed and all data-store work of tobras is rolled back.
            context.RollbackDataStores( "tobras",pr_default);
         }
         // IsModified is cleared on both paths, and is later written to a hidden field.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After an error, wjLoc is emptied and nUserReturn set to 0.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens scan cursor 9 and puts the first key found into A866ObrId.
      /// </summary>
      public void ScanStart1Q62( )
      {
         /* Scan By routine */
         /* Using cursor T001Q11 */
         pr_default.execute(9);
         // RcdFound62 is reset before the status test, so a 1 from an earlier read cannot survive
         // an empty result, which is status 101.
         RcdFound62 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound62 = 1;
            A866ObrId = T001Q11_A866ObrId[0];
            AssignAttri("", false, "A866ObrId", A866ObrId);
         }
      }

      /// <summary>
      /// Reads the next row of cursor 9. It changes A866ObrId only when a row is found, which is
      /// what btn_last relies on.
      /// </summary>
      protected void ScanNext1Q62( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound62 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound62 = 1;
            A866ObrId = T001Q11_A866ObrId[0];
            AssignAttri("", false, "A866ObrId", A866ObrId);
         }
      }

      /// <summary>
      /// Closes cursor 9; every ScanStart1Q62 in this code is followed by this call.
      /// </summary>
      protected void ScanEnd1Q62( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// The rule hooks from here down have empty bodies, but the write methods still call them in
      /// their fixed order.
      /// </summary>
      protected void AfterConfirm1Q62( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1Q62( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1Q62( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1Q62( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1Q62( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1Q62( )
      {
         /* Before Validate Rules */
      }
   }
}
