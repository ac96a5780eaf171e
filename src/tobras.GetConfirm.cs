/*
 * Handles the key-driven actions of the tobras form over the Obras table: reading a record by
 * ObrId, stepping to the neighbouring key, and the Enter, Delete, Check and Get buttons. Rows come
 * through pr_default into the T001Q3_ and T001Q4_ buffers. From there they are copied into the A
 * fields and pushed to the page with AssignAttri. ZM1Q62 keeps the Z fields as the last loaded
 * values. RcdFound62, set by the lookup methods and read by the button handlers, is the shared
 * found flag. Gx_mode is switched to "DSP" while loading and always restored afterwards.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class tobras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the Z copies that the handlers compare against. With GX_JID 0 or 1, outside
      /// insert mode, it copies the non-key columns from the T001Q3 buffers, the row
      /// getByPrimaryKey has just fetched. In insert mode it copies them from the current A fields.
      /// With GX_JID -1 it copies every field, including the key, from A; Load1Q62 uses this after
      /// filling A from T001Q4. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM1Q62( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               // getByPrimaryKey calls this before it overwrites the A fields. The T001Q3 buffer
               // is therefore the only source of the stored values at this point.
               Z867ObrNro = T001Q3_A867ObrNro[0];
               Z868ObrEstado = T001Q3_A868ObrEstado[0];
               Z869ObrDireccO = T001Q3_A869ObrDireccO[0];
               Z870ObrNroEmpr = T001Q3_A870ObrNroEmpr[0];
               Z871ObrNroCont = T001Q3_A871ObrNroCont[0];
               Z872ObrTipoApo = T001Q3_A872ObrTipoApo[0];
               Z873ObrTipoCon = T001Q3_A873ObrTipoCon[0];
               Z874ObrRazonSo = T001Q3_A874ObrRazonSo[0];
               Z875ObrDireccT = T001Q3_A875ObrDireccT[0];
               Z876ObrTelTit = T001Q3_A876ObrTelTit[0];
               Z877ObrFaxTit = T001Q3_A877ObrFaxTit[0];
               Z878ObrCodApor = T001Q3_A878ObrCodApor[0];
               Z879ObrTipoVen = T001Q3_A879ObrTipoVen[0];
               Z880ObrCiuuTit = T001Q3_A880ObrCiuuTit[0];
               Z881ObrForma = T001Q3_A881ObrForma[0];
               Z882ObrDigCont = T001Q3_A882ObrDigCont[0];
               Z883ObrDeparta = T001Q3_A883ObrDeparta[0];
               Z884ObrPinFoce = T001Q3_A884ObrPinFoce[0];
               Z885ObrEMail = T001Q3_A885ObrEMail[0];
               Z886ObrPerCont = T001Q3_A886ObrPerCont[0];
               Z887ObrPorAUC = T001Q3_A887ObrPorAUC[0];
               Z888ObrPorCCM = T001Q3_A888ObrPorCCM[0];
               Z889ObrPorAucP = T001Q3_A889ObrPorAucP[0];
            }
            else
            {
               Z867ObrNro = A867ObrNro;
               Z868ObrEstado = A868ObrEstado;
               Z869ObrDireccO = A869ObrDireccO;
               Z870ObrNroEmpr = A870ObrNroEmpr;
               Z871ObrNroCont = A871ObrNroCont;
               Z872ObrTipoApo = A872ObrTipoApo;
               Z873ObrTipoCon = A873ObrTipoCon;
               Z874ObrRazonSo = A874ObrRazonSo;
               Z875ObrDireccT = A875ObrDireccT;
               Z876ObrTelTit = A876ObrTelTit;
               Z877ObrFaxTit = A877ObrFaxTit;
               Z878ObrCodApor = A878ObrCodApor;
               Z879ObrTipoVen = A879ObrTipoVen;
               Z880ObrCiuuTit = A880ObrCiuuTit;
               Z881ObrForma = A881ObrForma;
               Z882ObrDigCont = A882ObrDigCont;
               Z883ObrDeparta = A883ObrDeparta;
               Z884ObrPinFoce = A884ObrPinFoce;
               Z885ObrEMail = A885ObrEMail;
               Z886ObrPerCont = A886ObrPerCont;
               Z887ObrPorAUC = A887ObrPorAUC;
               Z888ObrPorCCM = A888ObrPorCCM;
               Z889ObrPorAucP = A889ObrPorAucP;
            }
         }
         if ( GX_JID == -1 )
         {
            // Only the -1 path copies the key, so after a load Z866ObrId matches the key that was
            // actually read.
            Z866ObrId = A866ObrId;
            Z867ObrNro = A867ObrNro;
            Z868ObrEstado = A868ObrEstado;
            Z869ObrDireccO = A869ObrDireccO;
            Z870ObrNroEmpr = A870ObrNroEmpr;
            Z871ObrNroCont = A871ObrNroCont;
            Z872ObrTipoApo = A872ObrTipoApo;
            Z873ObrTipoCon = A873ObrTipoCon;
            Z874ObrRazonSo = A874ObrRazonSo;
            Z875ObrDireccT = A875ObrDireccT;
            Z876ObrTelTit = A876ObrTelTit;
            Z877ObrFaxTit = A877ObrFaxTit;
            Z878ObrCodApor = A878ObrCodApor;
            Z879ObrTipoVen = A879ObrTipoVen;
            Z880ObrCiuuTit = A880ObrCiuuTit;
            Z881ObrForma = A881ObrForma;
            Z882ObrDigCont = A882ObrDigCont;
            Z883ObrDeparta = A883ObrDeparta;
            Z884ObrPinFoce = A884ObrPinFoce;
            Z885ObrEMail = A885ObrEMail;
            Z886ObrPerCont = A886ObrPerCont;
            Z887ObrPorAUC = A887ObrPorAUC;
            Z888ObrPorCCM = A888ObrPorCCM;
            Z889ObrPorAucP = A889ObrPorAucP;
         }
      }

      /// <summary>
      /// Runs after each Get: the delete button is turned off whatever the mode.
      /// </summary>
      protected void standaloneNotModal( )
      {
         bttBtn_delete_Enabled = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
      }

      /// <summary>
      /// Sets the buttons from Gx_mode. Get is off only in insert mode, and Enter and Check are off
      /// only in "DSP". The no-record branch of getByPrimaryKey calls this with the mode forced to
      /// "DSP", so Enter and Check are switched off there. btn_get then calls it again with the
      /// restored mode to set them back. Each state reaches the page as the string "0" or "1".
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttBtn_get_Enabled = 0;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_get_Enabled, 5, 0), true);
         }
         else
         {
            bttBtn_get_Enabled = 1;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_get_Enabled, 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_check_Enabled = 0;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_check_Enabled, 5, 0), true);
         }
         else
         {
            bttBtn_check_Enabled = 1;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_check_Enabled, 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the row for A866ObrId through cursor 2 (T001Q4, no lock). Any status other than 101
      /// is taken as a row found. Each column's value and its null flag are copied, and the value
      /// is sent to the page as formatted text. The cursor is closed on both paths before
      /// OnLoadActions1Q62 runs.
      /// </summary>
      protected void Load1Q62( )
      {
         /* Using cursor T001Q4 */
         pr_default.execute(2, new Object[] {A866ObrId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound62 = 1;
            A867ObrNro = T001Q4_A867ObrNro[0];
            n867ObrNro = T001Q4_n867ObrNro[0];
            // The widths and decimals follow each column. For example, a value of 42 for ObrNro is
            // sent as "42" by LTrimStr(…, 12, 0), while ObrEstado uses Str with width 1.
            AssignAttri("", false, "A867ObrNro", StringUtil.LTrimStr( A867ObrNro, 12, 0));
            A868ObrEstado = T001Q4_A868ObrEstado[0];
            n868ObrEstado = T001Q4_n868ObrEstado[0];
            AssignAttri("", false, "A868ObrEstado", StringUtil.Str( A868ObrEstado, 1, 0));
            A869ObrDireccO = T001Q4_A869ObrDireccO[0];
            n869ObrDireccO = T001Q4_n869ObrDireccO[0];
            AssignAttri("", false, "A869ObrDireccO", A869ObrDireccO);
            A870ObrNroEmpr = T001Q4_A870ObrNroEmpr[0];
            n870ObrNroEmpr = T001Q4_n870ObrNroEmpr[0];
            AssignAttri("", false, "A870ObrNroEmpr", A870ObrNroEmpr);
            A871ObrNroCont = T001Q4_A871ObrNroCont[0];
            n871ObrNroCont = T001Q4_n871ObrNroCont[0];
            AssignAttri("", false, "A871ObrNroCont", StringUtil.LTrimStr( A871ObrNroCont, 14, 0));
            A872ObrTipoApo = T001Q4_A872ObrTipoApo[0];
            n872ObrTipoApo = T001Q4_n872ObrTipoApo[0];
            AssignAttri("", false, "A872ObrTipoApo", StringUtil.LTrimStr( A872ObrTipoApo, 5, 0));
            A873ObrTipoCon = T001Q4_A873ObrTipoCon[0];
            n873ObrTipoCon = T001Q4_n873ObrTipoCon[0];
            AssignAttri("", false, "A873ObrTipoCon", StringUtil.LTrimStr( A873ObrTipoCon, 3, 0));
            A874ObrRazonSo = T001Q4_A874ObrRazonSo[0];
            n874ObrRazonSo = T001Q4_n874ObrRazonSo[0];
            AssignAttri("", false, "A874ObrRazonSo", A874ObrRazonSo);
            A875ObrDireccT = T001Q4_A875ObrDireccT[0];
            n875ObrDireccT = T001Q4_n875ObrDireccT[0];
            AssignAttri("", false, "A875ObrDireccT", A875ObrDireccT);
            A876ObrTelTit = T001Q4_A876ObrTelTit[0];
            n876ObrTelTit = T001Q4_n876ObrTelTit[0];
            AssignAttri("", false, "A876ObrTelTit", A876ObrTelTit);
            A877ObrFaxTit = T001Q4_A877ObrFaxTit[0];
            n877ObrFaxTit = T001Q4_n877ObrFaxTit[0];
            AssignAttri("", false, "A877ObrFaxTit", A877ObrFaxTit);
            A878ObrCodApor = T001Q4_A878ObrCodApor[0];
            n878ObrCodApor = T001Q4_n878ObrCodApor[0];
            AssignAttri("", false, "A878ObrCodApor", StringUtil.Str( A878ObrCodApor, 1, 0));
            A879ObrTipoVen = T001Q4_A879ObrTipoVen[0];
            n879ObrTipoVen = T001Q4_n879ObrTipoVen[0];
            AssignAttri("", false, "A879ObrTipoVen", StringUtil.LTrimStr( A879ObrTipoVen, 5, 0));
            A880ObrCiuuTit = T001Q4_A880ObrCiuuTit[0];
            n880ObrCiuuTit = T001Q4_n880ObrCiuuTit[0];
            AssignAttri("", false, "A880ObrCiuuTit", StringUtil.LTrimStr( A880ObrCiuuTit, 10, 0));
            A881ObrForma = T001Q4_A881ObrForma[0];
            n881ObrForma = T001Q4_n881ObrForma[0];
            AssignAttri("", false, "A881ObrForma", StringUtil.Str( A881ObrForma, 1, 0));
            A882ObrDigCont = T001Q4_A882ObrDigCont[0];
            n882ObrDigCont = T001Q4_n882ObrDigCont[0];
            AssignAttri("", false, "A882ObrDigCont", A882ObrDigCont);
            A883ObrDeparta = T001Q4_A883ObrDeparta[0];
            n883ObrDeparta = T001Q4_n883ObrDeparta[0];
            AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
            A884ObrPinFoce = T001Q4_A884ObrPinFoce[0];
            n884ObrPinFoce = T001Q4_n884ObrPinFoce[0];
            AssignAttri("", false, "A884ObrPinFoce", A884ObrPinFoce);
            A885ObrEMail = T001Q4_A885ObrEMail[0];
            n885ObrEMail = T001Q4_n885ObrEMail[0];
            AssignAttri("", false, "A885ObrEMail", A885ObrEMail);
            A886ObrPerCont = T001Q4_A886ObrPerCont[0];
            n886ObrPerCont = T001Q4_n886ObrPerCont[0];
            AssignAttri("", false, "A886ObrPerCont", A886ObrPerCont);
            A887ObrPorAUC = T001Q4_A887ObrPorAUC[0];
            n887ObrPorAUC = T001Q4_n887ObrPorAUC[0];
            // The percentage fields are formatted with 2 decimals, so 12.5 is sent as "12.50".
            AssignAttri("", false, "A887ObrPorAUC", StringUtil.LTrimStr( A887ObrPorAUC, 5, 2));
            A888ObrPorCCM = T001Q4_A888ObrPorCCM[0];
            n888ObrPorCCM = T001Q4_n888ObrPorCCM[0];
            AssignAttri("", false, "A888ObrPorCCM", StringUtil.LTrimStr( A888ObrPorCCM, 6, 2));
            A889ObrPorAucP = T001Q4_A889ObrPorAucP[0];
            n889ObrPorAucP = T001Q4_n889ObrPorAucP[0];
            AssignAttri("", false, "A889ObrPorAucP", StringUtil.LTrimStr( A889ObrPorAucP, 5, 2));
            // Once A holds the row just read, -1 makes every Z field, the key included, equal to
            // it.
            ZM1Q62( -1) ;
         }
         pr_default.close(2);
         OnLoadActions1Q62( ) ;
      }

      protected void OnLoadActions1Q62( )
      {
      }

      /// <summary>
      /// Clears the dirty counter, sets Gx_BScreen to 1 and re-applies the mode-dependent button
      /// states.
      /// </summary>
      protected void CheckExtendedTable1Q62( )
      {
         nIsDirty_62 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1Q62( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only. Cursor 3 fetches just the key, so RcdFound62 becomes 1 or 0 and no
      /// other field changes.
      /// </summary>
      protected void GetKey1Q62( )
      {
         /* Using cursor T001Q5 */
         pr_default.execute(3, new Object[] {A866ObrId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound62 = 1;
         }
         else
         {
            RcdFound62 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the record for A866ObrId through cursor 1 (T001Q3). If found, it saves old values,
      /// copies every column to A and the page, then re-reads through Load1Q62 with the mode forced
      /// to "DSP". If not found, it clears the non-key fields and applies the "DSP" button states.
      /// In both branches the caller's mode is restored and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001Q3 */
         pr_default.execute(1, new Object[] {A866ObrId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called before the copies below so that the Z values come from the fetched row rather
            // than from what the user had typed.
            ZM1Q62( 1) ;
            RcdFound62 = 1;
            A866ObrId = T001Q3_A866ObrId[0];
            AssignAttri("", false, "A866ObrId", A866ObrId);
            A867ObrNro = T001Q3_A867ObrNro[0];
            n867ObrNro = T001Q3_n867ObrNro[0];
            AssignAttri("", false, "A867ObrNro", StringUtil.LTrimStr( A867ObrNro, 12, 0));
            A868ObrEstado = T001Q3_A868ObrEstado[0];
            n868ObrEstado = T001Q3_n868ObrEstado[0];
            AssignAttri("", false, "A868ObrEstado", StringUtil.Str( A868ObrEstado, 1, 0));
            A869ObrDireccO = T001Q3_A869ObrDireccO[0];
            n869ObrDireccO = T001Q3_n869ObrDireccO[0];
            AssignAttri("", false, "A869ObrDireccO", A869ObrDireccO);
            A870ObrNroEmpr = T001Q3_A870ObrNroEmpr[0];
            n870ObrNroEmpr = T001Q3_n870ObrNroEmpr[0];
            AssignAttri("", false, "A870ObrNroEmpr", A870ObrNroEmpr);
            A871ObrNroCont = T001Q3_A871ObrNroCont[0];
            n871ObrNroCont = T001Q3_n871ObrNroCont[0];
            AssignAttri("", false, "A871ObrNroCont", StringUtil.LTrimStr( A871ObrNroCont, 14, 0));
            A872ObrTipoApo = T001Q3_A872ObrTipoApo[0];
            n872ObrTipoApo = T001Q3_n872ObrTipoApo[0];
            AssignAttri("", false, "A872ObrTipoApo", StringUtil.LTrimStr( A872ObrTipoApo, 5, 0));
            A873ObrTipoCon = T001Q3_A873ObrTipoCon[0];
            n873ObrTipoCon = T001Q3_n873ObrTipoCon[0];
            AssignAttri("", false, "A873ObrTipoCon", StringUtil.LTrimStr( A873ObrTipoCon, 3, 0));
            A874ObrRazonSo = T001Q3_A874ObrRazonSo[0];
            n874ObrRazonSo = T001Q3_n874ObrRazonSo[0];
            AssignAttri("", false, "A874ObrRazonSo", A874ObrRazonSo);
            A875ObrDireccT = T001Q3_A875ObrDireccT[0];
            n875ObrDireccT = T001Q3_n875ObrDireccT[0];
            AssignAttri("", false, "A875ObrDireccT", A875ObrDireccT);
            A876ObrTelTit = T001Q3_A876ObrTelTit[0];
            n876ObrTelTit = T001Q3_n876ObrTelTit[0];
            AssignAttri("", false, "A876ObrTelTit", A876ObrTelTit);
            A877ObrFaxTit = T001Q3_A877ObrFaxTit[0];
            n877ObrFaxTit = T001Q3_n877ObrFaxTit[0];
            AssignAttri("", false, "A877ObrFaxTit", A877ObrFaxTit);
            A878ObrCodApor = T001Q3_A878ObrCodApor[0];
            n878ObrCodApor = T001Q3_n878ObrCodApor[0];
            AssignAttri("", false, "A878ObrCodApor", StringUtil.Str( A878ObrCodApor, 1, 0));
            A879ObrTipoVen = T001Q3_A879ObrTipoVen[0];
            n879ObrTipoVen = T001Q3_n879ObrTipoVen[0];
            AssignAttri("", false, "A879ObrTipoVen", StringUtil.LTrimStr( A879ObrTipoVen, 5, 0));
            A880ObrCiuuTit = T001Q3_A880ObrCiuuTit[0];
            n880ObrCiuuTit = T001Q3_n880ObrCiuuTit[0];
            AssignAttri("", false, "A880ObrCiuuTit", StringUtil.LTrimStr( A880ObrCiuuTit, 10, 0));
            A881ObrForma = T001Q3_A881ObrForma[0];
            n881ObrForma = T001Q3_n881ObrForma[0];
            AssignAttri("", false, "A881ObrForma", StringUtil.Str( A881ObrForma, 1, 0));
            A882ObrDigCont = T001Q3_A882ObrDigCont[0];
            n882ObrDigCont = T001Q3_n882ObrDigCont[0];
            AssignAttri("", false, "A882ObrDigCont", A882ObrDigCont);
            A883ObrDeparta = T001Q3_A883ObrDeparta[0];
            n883ObrDeparta = T001Q3_n883ObrDeparta[0];
            AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
            A884ObrPinFoce = T001Q3_A884ObrPinFoce[0];
            n884ObrPinFoce = T001Q3_n884ObrPinFoce[0];
            AssignAttri("", false, "A884ObrPinFoce", A884ObrPinFoce);
            A885ObrEMail = T001Q3_A885ObrEMail[0];
            n885ObrEMail = T001Q3_n885ObrEMail[0];
            AssignAttri("", false, "A885ObrEMail", A885ObrEMail);
            A886ObrPerCont = T001Q3_A886ObrPerCont[0];
            n886ObrPerCont = T001Q3_n886ObrPerCont[0];
            AssignAttri("", false, "A886ObrPerCont", A886ObrPerCont);
            A887ObrPorAUC = T001Q3_A887ObrPorAUC[0];
            n887ObrPorAUC = T001Q3_n887ObrPorAUC[0];
            AssignAttri("", false, "A887ObrPorAUC", StringUtil.LTrimStr( A887ObrPorAUC, 5, 2));
            A888ObrPorCCM = T001Q3_A888ObrPorCCM[0];
            n888ObrPorCCM = T001Q3_n888ObrPorCCM[0];
            AssignAttri("", false, "A888ObrPorCCM", StringUtil.LTrimStr( A888ObrPorCCM, 6, 2));
            A889ObrPorAucP = T001Q3_A889ObrPorAucP[0];
            n889ObrPorAucP = T001Q3_n889ObrPorAucP[0];
            AssignAttri("", false, "A889ObrPorAucP", StringUtil.LTrimStr( A889ObrPorAucP, 5, 2));
            // The loaded key is kept here. The button handlers compare A866ObrId with it to detect
            // a key that was edited after the last Get.
            Z866ObrId = A866ObrId;
            sMode62 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Reset so that only an error raised by Load1Q62 makes the record count as not found
            // and clears the fields.
            AnyError = 0;
            Load1Q62( ) ;
            if ( AnyError == 1 )
            {
               RcdFound62 = 0;
               InitializeNonKey1Q62( ) ;
            }
            Gx_mode = sMode62;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound62 = 0;
            InitializeNonKey1Q62( ) ;
            sMode62 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode62;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey1Q62 runs first, but getByPrimaryKey sets RcdFound62 again itself, so the final flag
      /// comes from the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1Q62( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A866ObrId to the next larger key. Cursor 4 returns keys above the current one in
      /// ascending order. The loop skips any row that StrCmp still sorts below the current key, and
      /// only a strictly greater key is accepted. For example, with current "B" and cursor rows
      /// "C", "D", A866ObrId becomes "C" and RcdFound62 1. With no rows it stays "B" and RcdFound62
      /// 0. Only the key changes here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound62 = 0;
         /* Using cursor T001Q6 */
         pr_default.execute(4, new Object[] {A866ObrId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T001Q6_A866ObrId[0], A866ObrId) < 0 ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T001Q6_A866ObrId[0], A866ObrId) > 0 ) )
            {
               A866ObrId = T001Q6_A866ObrId[0];
               AssignAttri("", false, "A866ObrId", A866ObrId);
               RcdFound62 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next using cursor 5: it takes the nearest key that StrCmp sorts below the
      /// current one, skipping rows that sort above it. With no smaller key, A866ObrId is unchanged
      /// and RcdFound62 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound62 = 0;
         /* Using cursor T001Q7 */
         pr_default.execute(5, new Object[] {A866ObrId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T001Q7_A866ObrId[0], A866ObrId) > 0 ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T001Q7_A866ObrId[0], A866ObrId) < 0 ) )
            {
               A866ObrId = T001Q7_A866ObrId[0];
               AssignAttri("", false, "A866ObrId", A866ObrId);
               RcdFound62 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Saves the form. GetKey1Q62 first sets RcdFound62 for the typed key. In insert mode it
      /// always inserts. Otherwise an existing record is updated or, in delete mode, deleted, but
      /// only if the key still equals the one last loaded. A missing record is inserted unless the
      /// mode is delete, or the mode is "UPD" with the key unchanged. Example: "X" is loaded in
      /// "UPD", then removed elsewhere. GetKey1Q62 finds nothing and A equals Z, so the recdeleted
      /// message is raised.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1Q62( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtObrId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1Q62( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound62 == 1 )
            {
               // The key was edited after the record was loaded. It is put back to the loaded
               // value and the save is refused.
               if ( StringUtil.StrCmp(A866ObrId, Z866ObrId) != 0 )
               {
                  A866ObrId = Z866ObrId;
                  AssignAttri("", false, "A866ObrId", A866ObrId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "OBRID");
                  AnyError = 1;
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1Q62( ) ;
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The mode is saved because the insert paths below switch it to "INS". It is
               // restored after AfterTrn so that standaloneModal sets the buttons for the caller's
               // mode.
               sMode62 = Gx_mode;
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "OBRID");
                  AnyError = 1;
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( StringUtil.StrCmp(A866ObrId, Z866ObrId) != 0 )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1Q62( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "OBRID");
                     AnyError = 1;
                     GX_FocusControl = edtObrId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtObrId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1Q62( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               AfterTrn( ) ;
               Gx_mode = sMode62;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
         // Runs at the end of every path, including the not-found branch, which has already called
         // it once.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the key still matches the last loaded one; otherwise the key is put back
      /// and a getbeforedlt message is raised. Without an error, getByPrimaryKey then re-reads the
      /// key so the form matches the store after the delete. CloseOpenCursors runs on both paths.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A866ObrId, Z866ObrId) != 0 )
         {
            A866ObrId = Z866ObrId;
            AssignAttri("", false, "A866ObrId", A866ObrId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "OBRID");
            AnyError = 1;
            GX_FocusControl = edtObrId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtObrId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Validates without saving. It follows the same found, mode and key tests as btn_enter but
      /// calls the matching check method, or reports a duplicate key when inserting a key that
      /// exists. At the end, cursors 1 and 0 are closed and the "tobras" data stores are rolled
      /// back, so nothing done during the check is kept. Focus then moves to ObrNro.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         // IsConfirmed is cleared before checking, so a Check never leaves the form marked as
         // confirmed.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         GetKey1Q62( ) ;
         if ( RcdFound62 == 1 )
         {
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "OBRID");
               AnyError = 1;
               GX_FocusControl = edtObrId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(A866ObrId, Z866ObrId) != 0 )
            {
               A866ObrId = Z866ObrId;
               AssignAttri("", false, "A866ObrId", A866ObrId);
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "OBRID");
               AnyError = 1;
               GX_FocusControl = edtObrId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( IsDlt( )  )
            {
               delete_Check( ) ;
            }
            else
            {
               update_Check( ) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(A866ObrId, Z866ObrId) != 0 )
            {
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( )  )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "OBRID");
                  AnyError = 1;
                  GX_FocusControl = edtObrId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         pr_default.close(0);
         context.RollbackDataStores("tobras",pr_default);
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Runs CONFIRM_1Q0 and then clears IsConfirmed again.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1Q0( ) ;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
      }

      /// <summary>
      /// Update and delete checks run the same routine as the insert check.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Loads the record for the typed key and reports keynfound if none exists. The focus set on
      /// ObrId in that case is replaced right after by ObrNro. The two button-state methods then
      /// run last, so Delete ends up disabled and Get, Enter and Check follow the restored mode.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound62 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "OBRID");
            AnyError = 1;
            GX_FocusControl = edtObrId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtObrNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
