/*
 * Serves a web form for one record keyed by a string identifier (ObrId) that is spread over many
 * columns. Each column appears as a set of same-typed fields: an A-prefixed field, a Z-prefixed
 * field, an n-prefixed null flag and one slot in each T001Q* array. A caller either builds the
 * page on a shared context and calls execute, which copies the id and mode in and back out, or the
 * host calls webExecute directly. webExecute sets up controls once, then INITTRN parses the
 * request: dynamic calls are dispatched and end there, ajax events are validated, and ordinary
 * requests need a session cookie plus an encrypted query string with a matching checksum and page
 * name, or a 403 is written. When no error was flagged, a master page renders this page as its
 * data area and emits the JSON response or redirect for ajax requests, and cleanup always runs
 * last.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.Security;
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
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class tobras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every Z-prefixed field has an A-prefixed twin of the same type and column number, such
		/// as Z868ObrEstado and A868ObrEstado.
		/// </summary>
		private short Z868ObrEstado ;
		private short Z873ObrTipoCon ;
		private short Z878ObrCodApor ;
		private short Z881ObrForma ;
		/// <summary>
		/// Any nonzero value stops INITENV early and skips master-page rendering in webExecute;
		/// INITTRN sets it to 1 for a failed ajax-call check, a blank session cookie or a bad query
		/// string.
		/// </summary>
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// webExecute builds the controls and calls initialize only while this is zero.
		/// </summary>
		private short initialized ;
		private short A868ObrEstado ;
		private short A873ObrTipoCon ;
		private short A878ObrCodApor ;
		private short A881ObrForma ;
		private short GX_JID ;
		private short RcdFound62 ;
		private short nIsDirty_62 ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		private int Z872ObrTipoApo ;
		private int Z879ObrTipoVen ;
		private int trnEnded ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int edtObrId_Enabled ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtObrNro_Enabled ;
		private int edtObrEstado_Enabled ;
		private int edtObrDireccO_Enabled ;
		private int edtObrNroEmpr_Enabled ;
		private int edtObrNroCont_Enabled ;
		private int A872ObrTipoApo ;
		private int edtObrTipoApo_Enabled ;
		private int edtObrTipoCon_Enabled ;
		private int edtObrRazonSo_Enabled ;
		private int edtObrDireccT_Enabled ;
		private int edtObrTelTit_Enabled ;
		private int edtObrFaxTit_Enabled ;
		private int edtObrCodApor_Enabled ;
		private int A879ObrTipoVen ;
		private int edtObrTipoVen_Enabled ;
		private int edtObrCiuuTit_Enabled ;
		private int edtObrForma_Enabled ;
		private int edtObrDigCont_Enabled ;
		private int edtObrPinFoce_Enabled ;
		private int edtObrEMail_Enabled ;
		private int edtObrPerCont_Enabled ;
		private int edtObrPorAUC_Enabled ;
		private int edtObrPorCCM_Enabled ;
		private int edtObrPorAucP_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_check_Visible ;
		private int bttBtn_check_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_help_Visible ;
		private int idxLst ;
		private int edtObrPorAucP_Backcolor ;
		private int edtObrPorCCM_Backcolor ;
		private int edtObrPorAUC_Backcolor ;
		private int edtObrPerCont_Backcolor ;
		private int edtObrEMail_Backcolor ;
		private int edtObrPinFoce_Backcolor ;
		private int edtObrDigCont_Backcolor ;
		private int edtObrForma_Backcolor ;
		private int edtObrCiuuTit_Backcolor ;
		private int edtObrTipoVen_Backcolor ;
		private int edtObrCodApor_Backcolor ;
		private int edtObrFaxTit_Backcolor ;
		private int edtObrTelTit_Backcolor ;
		private int edtObrDireccT_Backcolor ;
		private int edtObrRazonSo_Backcolor ;
		private int edtObrTipoCon_Backcolor ;
		private int edtObrTipoApo_Backcolor ;
		private int edtObrNroCont_Backcolor ;
		private int edtObrNroEmpr_Backcolor ;
		private int edtObrDireccO_Backcolor ;
		private int edtObrEstado_Backcolor ;
		private int edtObrNro_Backcolor ;
		private int edtObrId_Backcolor ;
		private long Z867ObrNro ;
		private long Z871ObrNroCont ;
		private long Z880ObrCiuuTit ;
		private long A867ObrNro ;
		private long A871ObrNroCont ;
		private long A880ObrCiuuTit ;
		private decimal Z887ObrPorAUC ;
		private decimal Z888ObrPorCCM ;
		private decimal Z889ObrPorAucP ;
		private decimal A887ObrPorAUC ;
		private decimal A888ObrPorCCM ;
		private decimal A889ObrPorAucP ;
		private string sPrefix ;
		private string wcpOAV12ObrId ;
		private string wcpOGx_mode ;
		private string Z866ObrId ;
		private string Z869ObrDireccO ;
		private string Z870ObrNroEmpr ;
		private string Z874ObrRazonSo ;
		private string Z875ObrDireccT ;
		private string Z876ObrTelTit ;
		private string Z877ObrFaxTit ;
		private string Z882ObrDigCont ;
		private string Z883ObrDeparta ;
		private string Z884ObrPinFoce ;
		private string Z885ObrEMail ;
		private string Z886ObrPerCont ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Key taken from decrypting the GX_SESSION_ID cookie with the server key; it is the key
		/// for decrypting the query string.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// Decrypted query string: it starts with the page name, then the parameters, and ends with
		/// a 6-character checksum of everything before it.
		/// </summary>
		private string GXDecQS ;
		/// <summary>
		/// Record id, set from execute's first argument or from the request's first parameter and
		/// copied back to the caller after execute.
		/// </summary>
		private string AV12ObrId ;
		/// <summary>
		/// Form mode, set from execute's second argument or from the "Mode" request parameter; it
		/// is not read when the first parameter is "viewer".
		/// </summary>
		private string Gx_mode ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtObrId_Internalname ;
		private string A883ObrDeparta ;
		private string cmbObrDeparta_Internalname ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_first_Internalname ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_previous_Internalname ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_next_Internalname ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_last_Internalname ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_select_Internalname ;
		private string bttBtn_select_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string A866ObrId ;
		private string edtObrId_Jsonclick ;
		private string bttBtn_get_Internalname ;
		private string bttBtn_get_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtObrNro_Internalname ;
		private string edtObrNro_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtObrEstado_Internalname ;
		private string edtObrEstado_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtObrDireccO_Internalname ;
		private string A869ObrDireccO ;
		private string edtObrDireccO_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtObrNroEmpr_Internalname ;
		private string A870ObrNroEmpr ;
		private string edtObrNroEmpr_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtObrNroCont_Internalname ;
		private string edtObrNroCont_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtObrTipoApo_Internalname ;
		private string edtObrTipoApo_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtObrTipoCon_Internalname ;
		private string edtObrTipoCon_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtObrRazonSo_Internalname ;
		private string A874ObrRazonSo ;
		private string edtObrRazonSo_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtObrDireccT_Internalname ;
		private string A875ObrDireccT ;
		private string edtObrDireccT_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtObrTelTit_Internalname ;
		private string A876ObrTelTit ;
		private string edtObrTelTit_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtObrFaxTit_Internalname ;
		private string A877ObrFaxTit ;
		private string edtObrFaxTit_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtObrCodApor_Internalname ;
		private string edtObrCodApor_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string edtObrTipoVen_Internalname ;
		private string edtObrTipoVen_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string edtObrCiuuTit_Internalname ;
		private string edtObrCiuuTit_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string edtObrForma_Internalname ;
		private string edtObrForma_Jsonclick ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string edtObrDigCont_Internalname ;
		private string A882ObrDigCont ;
		private string edtObrDigCont_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string cmbObrDeparta_Jsonclick ;
		private string lblTextblock19_Internalname ;
		private string lblTextblock19_Jsonclick ;
		private string edtObrPinFoce_Internalname ;
		private string A884ObrPinFoce ;
		private string edtObrPinFoce_Jsonclick ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string edtObrEMail_Internalname ;
		private string A885ObrEMail ;
		private string edtObrEMail_Jsonclick ;
		private string lblTextblock21_Internalname ;
		private string lblTextblock21_Jsonclick ;
		private string edtObrPerCont_Internalname ;
		private string A886ObrPerCont ;
		private string edtObrPerCont_Jsonclick ;
		private string lblTextblock22_Internalname ;
		private string lblTextblock22_Jsonclick ;
		private string edtObrPorAUC_Internalname ;
		private string edtObrPorAUC_Jsonclick ;
		private string lblTextblock23_Internalname ;
		private string lblTextblock23_Jsonclick ;
		private string edtObrPorCCM_Internalname ;
		private string edtObrPorCCM_Jsonclick ;
		private string lblTextblock24_Internalname ;
		private string lblTextblock24_Jsonclick ;
		private string edtObrPorAucP_Internalname ;
		private string edtObrPorAucP_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_check_Internalname ;
		private string bttBtn_check_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_help_Internalname ;
		private string bttBtn_help_Jsonclick ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sMode62 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		/// <summary>
		/// INITTRN clears this twice; while it is false outside ajax modes, request parameters are
		/// copied into AV12ObrId and Gx_mode.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Records whether JavaScript output was on before it is turned off for SPA requests, so it
		/// is turned back on only if it had been on.
		/// </summary>
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Null flag for the department value; the combo step clears it once the value has been
		/// checked against the combo's items.
		/// </summary>
		private bool n883ObrDeparta ;
		private bool n867ObrNro ;
		private bool n868ObrEstado ;
		private bool n869ObrDireccO ;
		private bool n870ObrNroEmpr ;
		private bool n871ObrNroCont ;
		private bool n872ObrTipoApo ;
		private bool n873ObrTipoCon ;
		private bool n874ObrRazonSo ;
		private bool n875ObrDireccT ;
		private bool n876ObrTelTit ;
		private bool n877ObrFaxTit ;
		private bool n878ObrCodApor ;
		private bool n879ObrTipoVen ;
		private bool n880ObrCiuuTit ;
		private bool n881ObrForma ;
		private bool n882ObrDigCont ;
		private bool n884ObrPinFoce ;
		private bool n885ObrEMail ;
		private bool n886ObrPerCont ;
		private bool n887ObrPorAUC ;
		private bool n888ObrPorCCM ;
		private bool n889ObrPorAucP ;
		private bool Gx_longc ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ObrId ;
		private string aP1_Gx_mode ;
		/// <summary>
		/// Created in createObjects; when it has items, A883ObrDeparta is replaced by the value it
		/// accepts.
		/// </summary>
		private GXCombobox cmbObrDeparta ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Parallel arrays, one per column, with a bool array beside each nullable column; the
		/// T001Q3 and T001Q2 sets repeat this layout, while T001Q5, T001Q6, T001Q7 and T001Q11 hold
		/// only the id.
		/// </summary>
		private string[] T001Q4_A866ObrId ;
		private long[] T001Q4_A867ObrNro ;
		private bool[] T001Q4_n867ObrNro ;
		private short[] T001Q4_A868ObrEstado ;
		private bool[] T001Q4_n868ObrEstado ;
		private string[] T001Q4_A869ObrDireccO ;
		private bool[] T001Q4_n869ObrDireccO ;
		private string[] T001Q4_A870ObrNroEmpr ;
		private bool[] T001Q4_n870ObrNroEmpr ;
		private long[] T001Q4_A871ObrNroCont ;
		private bool[] T001Q4_n871ObrNroCont ;
		private int[] T001Q4_A872ObrTipoApo ;
		private bool[] T001Q4_n872ObrTipoApo ;
		private short[] T001Q4_A873ObrTipoCon ;
		private bool[] T001Q4_n873ObrTipoCon ;
		private string[] T001Q4_A874ObrRazonSo ;
		private bool[] T001Q4_n874ObrRazonSo ;
		private string[] T001Q4_A875ObrDireccT ;
		private bool[] T001Q4_n875ObrDireccT ;
		private string[] T001Q4_A876ObrTelTit ;
		private bool[] T001Q4_n876ObrTelTit ;
		private string[] T001Q4_A877ObrFaxTit ;
		private bool[] T001Q4_n877ObrFaxTit ;
		private short[] T001Q4_A878ObrCodApor ;
		private bool[] T001Q4_n878ObrCodApor ;
		private int[] T001Q4_A879ObrTipoVen ;
		private bool[] T001Q4_n879ObrTipoVen ;
		private long[] T001Q4_A880ObrCiuuTit ;
		private bool[] T001Q4_n880ObrCiuuTit ;
		private short[] T001Q4_A881ObrForma ;
		private bool[] T001Q4_n881ObrForma ;
		private string[] T001Q4_A882ObrDigCont ;
		private bool[] T001Q4_n882ObrDigCont ;
		private string[] T001Q4_A883ObrDeparta ;
		private bool[] T001Q4_n883ObrDeparta ;
		private string[] T001Q4_A884ObrPinFoce ;
		private bool[] T001Q4_n884ObrPinFoce ;
		private string[] T001Q4_A885ObrEMail ;
		private bool[] T001Q4_n885ObrEMail ;
		private string[] T001Q4_A886ObrPerCont ;
		private bool[] T001Q4_n886ObrPerCont ;
		private decimal[] T001Q4_A887ObrPorAUC ;
		private bool[] T001Q4_n887ObrPorAUC ;
		private decimal[] T001Q4_A888ObrPorCCM ;
		private bool[] T001Q4_n888ObrPorCCM ;
		private decimal[] T001Q4_A889ObrPorAucP ;
		private bool[] T001Q4_n889ObrPorAucP ;
		private string[] T001Q5_A866ObrId ;
		private string[] T001Q3_A866ObrId ;
		private long[] T001Q3_A867ObrNro ;
		private bool[] T001Q3_n867ObrNro ;
		private short[] T001Q3_A868ObrEstado ;
		private bool[] T001Q3_n868ObrEstado ;
		private string[] T001Q3_A869ObrDireccO ;
		private bool[] T001Q3_n869ObrDireccO ;
		private string[] T001Q3_A870ObrNroEmpr ;
		private bool[] T001Q3_n870ObrNroEmpr ;
		private long[] T001Q3_A871ObrNroCont ;
		private bool[] T001Q3_n871ObrNroCont ;
		private int[] T001Q3_A872ObrTipoApo ;
		private bool[] T001Q3_n872ObrTipoApo ;
		private short[] T001Q3_A873ObrTipoCon ;
		private bool[] T001Q3_n873ObrTipoCon ;
		private string[] T001Q3_A874ObrRazonSo ;
		private bool[] T001Q3_n874ObrRazonSo ;
		private string[] T001Q3_A875ObrDireccT ;
		private bool[] T001Q3_n875ObrDireccT ;
		private string[] T001Q3_A876ObrTelTit ;
		private bool[] T001Q3_n876ObrTelTit ;
		private string[] T001Q3_A877ObrFaxTit ;
		private bool[] T001Q3_n877ObrFaxTit ;
		private short[] T001Q3_A878ObrCodApor ;
		private bool[] T001Q3_n878ObrCodApor ;
		private int[] T001Q3_A879ObrTipoVen ;
		private bool[] T001Q3_n879ObrTipoVen ;
		private long[] T001Q3_A880ObrCiuuTit ;
		private bool[] T001Q3_n880ObrCiuuTit ;
		private short[] T001Q3_A881ObrForma ;
		private bool[] T001Q3_n881ObrForma ;
		private string[] T001Q3_A882ObrDigCont ;
		private bool[] T001Q3_n882ObrDigCont ;
		private string[] T001Q3_A883ObrDeparta ;
		private bool[] T001Q3_n883ObrDeparta ;
		private string[] T001Q3_A884ObrPinFoce ;
		private bool[] T001Q3_n884ObrPinFoce ;
		private string[] T001Q3_A885ObrEMail ;
		private bool[] T001Q3_n885ObrEMail ;
		private string[] T001Q3_A886ObrPerCont ;
		private bool[] T001Q3_n886ObrPerCont ;
		private decimal[] T001Q3_A887ObrPorAUC ;
		private bool[] T001Q3_n887ObrPorAUC ;
		private decimal[] T001Q3_A888ObrPorCCM ;
		private bool[] T001Q3_n888ObrPorCCM ;
		private decimal[] T001Q3_A889ObrPorAucP ;
		private bool[] T001Q3_n889ObrPorAucP ;
		private string[] T001Q6_A866ObrId ;
		private string[] T001Q7_A866ObrId ;
		private string[] T001Q2_A866ObrId ;
		private long[] T001Q2_A867ObrNro ;
		private bool[] T001Q2_n867ObrNro ;
		private short[] T001Q2_A868ObrEstado ;
		private bool[] T001Q2_n868ObrEstado ;
		private string[] T001Q2_A869ObrDireccO ;
		private bool[] T001Q2_n869ObrDireccO ;
		private string[] T001Q2_A870ObrNroEmpr ;
		private bool[] T001Q2_n870ObrNroEmpr ;
		private long[] T001Q2_A871ObrNroCont ;
		private bool[] T001Q2_n871ObrNroCont ;
		private int[] T001Q2_A872ObrTipoApo ;
		private bool[] T001Q2_n872ObrTipoApo ;
		private short[] T001Q2_A873ObrTipoCon ;
		private bool[] T001Q2_n873ObrTipoCon ;
		private string[] T001Q2_A874ObrRazonSo ;
		private bool[] T001Q2_n874ObrRazonSo ;
		private string[] T001Q2_A875ObrDireccT ;
		private bool[] T001Q2_n875ObrDireccT ;
		private string[] T001Q2_A876ObrTelTit ;
		private bool[] T001Q2_n876ObrTelTit ;
		private string[] T001Q2_A877ObrFaxTit ;
		private bool[] T001Q2_n877ObrFaxTit ;
		private short[] T001Q2_A878ObrCodApor ;
		private bool[] T001Q2_n878ObrCodApor ;
		private int[] T001Q2_A879ObrTipoVen ;
		private bool[] T001Q2_n879ObrTipoVen ;
		private long[] T001Q2_A880ObrCiuuTit ;
		private bool[] T001Q2_n880ObrCiuuTit ;
		private short[] T001Q2_A881ObrForma ;
		private bool[] T001Q2_n881ObrForma ;
		private string[] T001Q2_A882ObrDigCont ;
		private bool[] T001Q2_n882ObrDigCont ;
		private string[] T001Q2_A883ObrDeparta ;
		private bool[] T001Q2_n883ObrDeparta ;
		private string[] T001Q2_A884ObrPinFoce ;
		private bool[] T001Q2_n884ObrPinFoce ;
		private string[] T001Q2_A885ObrEMail ;
		private bool[] T001Q2_n885ObrEMail ;
		private string[] T001Q2_A886ObrPerCont ;
		private bool[] T001Q2_n886ObrPerCont ;
		private decimal[] T001Q2_A887ObrPorAUC ;
		private bool[] T001Q2_n887ObrPorAUC ;
		private decimal[] T001Q2_A888ObrPorCCM ;
		private bool[] T001Q2_n888ObrPorCCM ;
		private decimal[] T001Q2_A889ObrPorAucP ;
		private bool[] T001Q2_n889ObrPorAucP ;
		private string[] T001Q11_A866ObrId ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		/// <summary>
		/// Receives the description meta item, plus the generator item when metadata is exposed, on
		/// non-SPA requests.
		/// </summary>
		private GXWebForm Form ;

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Entry used when the page runs on its own: it creates its own context, loads the data
		/// stores, looks up the three named stores and sets the default theme; IsMain is true.
		/// </summary>
		public tobras( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Entry used from another program: it shares the caller's context and therefore its data
		/// stores, sets IsMain to false and leaves the theme to INITTRN.
		/// </summary>
		public tobras( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies both ref arguments into fields, runs the page, then writes the fields back, so
		/// the caller sees any id or mode the request changed.
		/// </summary>
		public void execute( ref string aP0_ObrId ,
							 ref string aP1_Gx_mode )
		{
			this.AV12ObrId = aP0_ObrId;
			this.Gx_mode = aP1_Gx_mode;
			executePrivate();
			aP0_ObrId=this.AV12ObrId;
			aP1_Gx_mode=this.Gx_mode;
		}

		private void executePrivate( )
		{
			// Marks the page as non-static before the standard web run.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Runs before initialize on the first pass, so the department combo exists before any
		/// setup touches it.
		/// </summary>
		protected override void createObjects( )
		{
			cmbObrDeparta = new GXCombobox();
		}

		/// <summary>
		/// Controls run a single request: setup on the first pass, then INITENV and INITTRN;
		/// rendering happens only when GxWebError is still zero and the request is not an ajax
		/// call.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and given a new context that shares this
				// context's handle, data stores and HTTP context; setDataArea hands it this page
				// so the master renders it as its content.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				// SPA requests are validated before the master page runs.
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run, an ajax request gets either the JSON response or,
				// when a redirect is pending, rendered headers followed by the redirect to wjLoc
				// sent as ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Reached on every path, including error paths where GxWebError was set.
			cleanup();
		}

		/// <summary>
		/// First, if the combo has items, A883ObrDeparta is replaced by the value the combo accepts
		/// and its null flag is cleared; then, for ajax requests, that value and the combo's value
		/// list are pushed to the client as its Values property. The coercion must come first so
		/// the client receives the checked value.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbObrDeparta.ItemCount > 0 )
			{
				A883ObrDeparta = cmbObrDeparta.getValidValue(A883ObrDeparta);
				n883ObrDeparta = false;
				AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbObrDeparta.CurrentValue = StringUtil.RTrim( A883ObrDeparta);
				AssignProp("", false, cmbObrDeparta_Internalname, "Values", cmbObrDeparta.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Ajax requests have output turned off so no markup is written; when no redirect is
		/// pending, buttons are disabled, fields are enabled or disabled and the caption is set
		/// before the controls are drawn, and the combo value check runs last.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Parses the request into mode flags, parameters and error state; it also resets
		/// per-request context values and sets initial focus and page metadata.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first parameter is either a marker ("dyncall", "gxajaxEvt", "gxfullajaxEvt") or
			// the record id, so the raw value is kept before the ajax decryption is applied.
			gxfirstwebparm = GetFirstPar( "ObrId");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( ) ;
			// JavaScript output stays off for SPA requests while parameters are parsed, and is
			// turned back on only if it had been on.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Anything other than "dyncall" goes through parameter parsing; "dyncall" goes to the
			// else branch, which dispatches and returns.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") != 0 )
			{
				// Event posts switch to ajax event mode, must pass the ajax-call check, and then
				// reread the first parameter.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ObrId");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Full-ajax events pass the same check and reread the first parameter, but the
					// mode is not switched here.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ObrId");
				}
				else
				{
					// Plain requests use the lighter check and restore the first parameter as it
					// was before decryption.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				/* Read variables values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// A blank or missing session cookie writes a 403 page, logs it and sets
				// GxWebError, which also skips the query-string check below.
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				// Only non-ajax requests with a non-empty query string and no earlier error have
				// the query string decrypted and checked.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) && ( ! isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The last 6 characters must equal the checksum of the rest, and the decrypted
					// text must begin with "tobras.aspx"; failing either writes a 403 and sets
					// GxWebError.
					if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 || StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tobras.aspx")), "tobras.aspx") != 0 )
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
					else
					{
						// The checksum and page name are removed from the query string. For
						// example, a 30-character decrypted string keeps its first 24 characters,
						// and dropping the 11-character page name leaves 13 characters for
						// parameter parsing.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tobras.aspx")));
					}
				}
				// Outside ajax modes, the first parameter is read again, this time from the query
				// string that was just replaced.
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "ObrId");
					toggleJsOutput = isJsOutputEnabled( ) ;
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
					{
						AV12ObrId = gxfirstwebparm;
						AssignAttri("", false, "AV12ObrId", AV12ObrId);
						// When the first parameter is "viewer", AV12ObrId holds that word and the
						// mode parameter is not read.
						if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
						{
							Gx_mode = GetPar( "Mode");
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			else
			{
				// Dynamic calls run the method named by the next parameter, but only after the
				// ajax-call check passes; they return before controls are set up.
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					dyncall( GetNextPar( ));
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			toggleJsOutput = isJsOutputEnabled( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Web controls are set up while JavaScript output is off for SPA requests.
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// Page metadata is added only to full-page requests; the generator item also needs
			// ExposeMetadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Obras", 0) ;
			}
			// Clears the redirect target and the user-return and handled flags so nothing carries
			// over from earlier work in this context.
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a full-page load, focus starts on the id field.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtObrId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("FennovanCarmine");
			// When local storage is not available, the current URL is pushed on the context's URL
			// stack.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}
	}
}
