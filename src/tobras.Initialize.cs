/*
 * Sets up the state of the tobras data-entry form. initialize resets most screen, key and work
 * strings to empty and creates the one-element arrays that receive each column of a fetched record.
 * It then builds three data store providers. Only pr_default is handed result buffers, one buffer
 * set per cursor position, so rows read through it land in the T001Q arrays created here. The two
 * helper classes below describe stores with no cursors: they report an empty cursor list, copy no
 * results, return a fixed store name and pass parameter binding on to the base class.
 */
using System;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class tobras : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The providers built at the end of this method take references to the buffer arrays created
      /// earlier in it, so those arrays must exist before the providers are constructed. Assigning
      /// a new array to one of these fields afterwards would leave the provider filling the old
      /// array.
      /// </summary>
      public override void initialize()
      {
         // These string fields are given an empty string rather than left null. The Z fields reset
         // here mirror the text columns of the record (ObrId, addresses, company number, phone,
         // fax, e-mail and so on); no numeric column gets a line in this method.
         sPrefix = "";
         wcpOAV12ObrId = "";
         wcpOGx_mode = "";
         Z866ObrId = "";
         Z869ObrDireccO = "";
         Z870ObrNroEmpr = "";
         Z874ObrRazonSo = "";
         Z875ObrDireccT = "";
         Z876ObrTelTit = "";
         Z877ObrFaxTit = "";
         Z882ObrDigCont = "";
         Z883ObrDeparta = "";
         Z884ObrPinFoce = "";
         Z885ObrEMail = "";
         Z886ObrPerCont = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form is the only screen object created here; the button and label click handlers below
         // are plain strings that start empty.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         A883ObrDeparta = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A866ObrId = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         A869ObrDireccO = "";
         lblTextblock5_Jsonclick = "";
         A870ObrNroEmpr = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         A874ObrRazonSo = "";
         lblTextblock10_Jsonclick = "";
         A875ObrDireccT = "";
         lblTextblock11_Jsonclick = "";
         A876ObrTelTit = "";
         lblTextblock12_Jsonclick = "";
         A877ObrFaxTit = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         A882ObrDigCont = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         A884ObrPinFoce = "";
         lblTextblock20_Jsonclick = "";
         A885ObrEMail = "";
         lblTextblock21_Jsonclick = "";
         A886ObrPerCont = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // forbiddenHiddens starts as an empty property set, and the hsh string beside it starts
         // empty too.
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Result buffers for cursor T001Q4. Each column has a one-element value array, and every
         // column except ObrId also has a matching n-prefixed bool array that flags a database
         // null. Numeric value arrays start at zero and every flag starts false, so until a fetch
         // fills them a column reads as zero or empty, never as null.
         T001Q4_A866ObrId = new string[] {""} ;
         // The array type fixes how each column is held: ObrNro, ObrNroCont and ObrCiuuTit as
         // long, ObrTipoApo and ObrTipoVen as int, ObrEstado, ObrTipoCon, ObrCodApor and ObrForma
         // as short, and the text columns as string.
         T001Q4_A867ObrNro = new long[1] ;
         T001Q4_n867ObrNro = new bool[] {false} ;
         T001Q4_A868ObrEstado = new short[1] ;
         T001Q4_n868ObrEstado = new bool[] {false} ;
         T001Q4_A869ObrDireccO = new string[] {""} ;
         T001Q4_n869ObrDireccO = new bool[] {false} ;
         T001Q4_A870ObrNroEmpr = new string[] {""} ;
         T001Q4_n870ObrNroEmpr = new bool[] {false} ;
         T001Q4_A871ObrNroCont = new long[1] ;
         T001Q4_n871ObrNroCont = new bool[] {false} ;
         T001Q4_A872ObrTipoApo = new int[1] ;
         T001Q4_n872ObrTipoApo = new bool[] {false} ;
         T001Q4_A873ObrTipoCon = new short[1] ;
         T001Q4_n873ObrTipoCon = new bool[] {false} ;
         T001Q4_A874ObrRazonSo = new string[] {""} ;
         T001Q4_n874ObrRazonSo = new bool[] {false} ;
         T001Q4_A875ObrDireccT = new string[] {""} ;
         T001Q4_n875ObrDireccT = new bool[] {false} ;
         T001Q4_A876ObrTelTit = new string[] {""} ;
         T001Q4_n876ObrTelTit = new bool[] {false} ;
         T001Q4_A877ObrFaxTit = new string[] {""} ;
         T001Q4_n877ObrFaxTit = new bool[] {false} ;
         T001Q4_A878ObrCodApor = new short[1] ;
         T001Q4_n878ObrCodApor = new bool[] {false} ;
         T001Q4_A879ObrTipoVen = new int[1] ;
         T001Q4_n879ObrTipoVen = new bool[] {false} ;
         T001Q4_A880ObrCiuuTit = new long[1] ;
         T001Q4_n880ObrCiuuTit = new bool[] {false} ;
         T001Q4_A881ObrForma = new short[1] ;
         T001Q4_n881ObrForma = new bool[] {false} ;
         T001Q4_A882ObrDigCont = new string[] {""} ;
         T001Q4_n882ObrDigCont = new bool[] {false} ;
         T001Q4_A883ObrDeparta = new string[] {""} ;
         T001Q4_n883ObrDeparta = new bool[] {false} ;
         T001Q4_A884ObrPinFoce = new string[] {""} ;
         T001Q4_n884ObrPinFoce = new bool[] {false} ;
         T001Q4_A885ObrEMail = new string[] {""} ;
         T001Q4_n885ObrEMail = new bool[] {false} ;
         T001Q4_A886ObrPerCont = new string[] {""} ;
         T001Q4_n886ObrPerCont = new bool[] {false} ;
         // The three percentage columns use decimal buffers, which keep a value such as 12.5
         // exactly instead of approximating it as a binary floating-point type would.
         T001Q4_A887ObrPorAUC = new decimal[1] ;
         T001Q4_n887ObrPorAUC = new bool[] {false} ;
         T001Q4_A888ObrPorCCM = new decimal[1] ;
         T001Q4_n888ObrPorCCM = new bool[] {false} ;
         T001Q4_A889ObrPorAucP = new decimal[1] ;
         T001Q4_n889ObrPorAucP = new bool[] {false} ;
         // T001Q5 gets only an ObrId buffer, so an identifier is the only thing that can be read
         // through it. The same holds for T001Q6, T001Q7 and T001Q11 further down.
         T001Q5_A866ObrId = new string[] {""} ;
         // T001Q3 has the same full column layout as T001Q4 and T001Q2, but each cursor owns
         // separate arrays. A row fetched through one cursor therefore never overwrites the values
         // held from another.
         T001Q3_A866ObrId = new string[] {""} ;
         T001Q3_A867ObrNro = new long[1] ;
         T001Q3_n867ObrNro = new bool[] {false} ;
         T001Q3_A868ObrEstado = new short[1] ;
         T001Q3_n868ObrEstado = new bool[] {false} ;
         T001Q3_A869ObrDireccO = new string[] {""} ;
         T001Q3_n869ObrDireccO = new bool[] {false} ;
         T001Q3_A870ObrNroEmpr = new string[] {""} ;
         T001Q3_n870ObrNroEmpr = new bool[] {false} ;
         T001Q3_A871ObrNroCont = new long[1] ;
         T001Q3_n871ObrNroCont = new bool[] {false} ;
         T001Q3_A872ObrTipoApo = new int[1] ;
         T001Q3_n872ObrTipoApo = new bool[] {false} ;
         T001Q3_A873ObrTipoCon = new short[1] ;
         T001Q3_n873ObrTipoCon = new bool[] {false} ;
         T001Q3_A874ObrRazonSo = new string[] {""} ;
         T001Q3_n874ObrRazonSo = new bool[] {false} ;
         T001Q3_A875ObrDireccT = new string[] {""} ;
         T001Q3_n875ObrDireccT = new bool[] {false} ;
         T001Q3_A876ObrTelTit = new string[] {""} ;
         T001Q3_n876ObrTelTit = new bool[] {false} ;
         T001Q3_A877ObrFaxTit = new string[] {""} ;
         T001Q3_n877ObrFaxTit = new bool[] {false} ;
         T001Q3_A878ObrCodApor = new short[1] ;
         T001Q3_n878ObrCodApor = new bool[] {false} ;
         T001Q3_A879ObrTipoVen = new int[1] ;
         T001Q3_n879ObrTipoVen = new bool[] {false} ;
         T001Q3_A880ObrCiuuTit = new long[1] ;
         T001Q3_n880ObrCiuuTit = new bool[] {false} ;
         T001Q3_A881ObrForma = new short[1] ;
         T001Q3_n881ObrForma = new bool[] {false} ;
         T001Q3_A882ObrDigCont = new string[] {""} ;
         T001Q3_n882ObrDigCont = new bool[] {false} ;
         T001Q3_A883ObrDeparta = new string[] {""} ;
         T001Q3_n883ObrDeparta = new bool[] {false} ;
         T001Q3_A884ObrPinFoce = new string[] {""} ;
         T001Q3_n884ObrPinFoce = new bool[] {false} ;
         T001Q3_A885ObrEMail = new string[] {""} ;
         T001Q3_n885ObrEMail = new bool[] {false} ;
         T001Q3_A886ObrPerCont = new string[] {""} ;
         T001Q3_n886ObrPerCont = new bool[] {false} ;
         T001Q3_A887ObrPorAUC = new decimal[1] ;
         T001Q3_n887ObrPorAUC = new bool[] {false} ;
         T001Q3_A888ObrPorCCM = new decimal[1] ;
         T001Q3_n888ObrPorCCM = new bool[] {false} ;
         T001Q3_A889ObrPorAucP = new decimal[1] ;
         T001Q3_n889ObrPorAucP = new bool[] {false} ;
         sMode62 = "";
         T001Q6_A866ObrId = new string[] {""} ;
         T001Q7_A866ObrId = new string[] {""} ;
         T001Q2_A866ObrId = new string[] {""} ;
         T001Q2_A867ObrNro = new long[1] ;
         T001Q2_n867ObrNro = new bool[] {false} ;
         T001Q2_A868ObrEstado = new short[1] ;
         T001Q2_n868ObrEstado = new bool[] {false} ;
         T001Q2_A869ObrDireccO = new string[] {""} ;
         T001Q2_n869ObrDireccO = new bool[] {false} ;
         T001Q2_A870ObrNroEmpr = new string[] {""} ;
         T001Q2_n870ObrNroEmpr = new bool[] {false} ;
         T001Q2_A871ObrNroCont = new long[1] ;
         T001Q2_n871ObrNroCont = new bool[] {false} ;
         T001Q2_A872ObrTipoApo = new int[1] ;
         T001Q2_n872ObrTipoApo = new bool[] {false} ;
         T001Q2_A873ObrTipoCon = new short[1] ;
         T001Q2_n873ObrTipoCon = new bool[] {false} ;
         T001Q2_A874ObrRazonSo = new string[] {""} ;
         T001Q2_n874ObrRazonSo = new bool[] {false} ;
         T001Q2_A875ObrDireccT = new string[] {""} ;
         T001Q2_n875ObrDireccT = new bool[] {false} ;
         T001Q2_A876ObrTelTit = new string[] {""} ;
         T001Q2_n876ObrTelTit = new bool[] {false} ;
         T001Q2_A877ObrFaxTit = new string[] {""} ;
         T001Q2_n877ObrFaxTit = new bool[] {false} ;
         T001Q2_A878ObrCodApor = new short[1] ;
         T001Q2_n878ObrCodApor = new bool[] {false} ;
         T001Q2_A879ObrTipoVen = new int[1] ;
         T001Q2_n879ObrTipoVen = new bool[] {false} ;
         T001Q2_A880ObrCiuuTit = new long[1] ;
         T001Q2_n880ObrCiuuTit = new bool[] {false} ;
         T001Q2_A881ObrForma = new short[1] ;
         T001Q2_n881ObrForma = new bool[] {false} ;
         T001Q2_A882ObrDigCont = new string[] {""} ;
         T001Q2_n882ObrDigCont = new bool[] {false} ;
         T001Q2_A883ObrDeparta = new string[] {""} ;
         T001Q2_n883ObrDeparta = new bool[] {false} ;
         T001Q2_A884ObrPinFoce = new string[] {""} ;
         T001Q2_n884ObrPinFoce = new bool[] {false} ;
         T001Q2_A885ObrEMail = new string[] {""} ;
         T001Q2_n885ObrEMail = new bool[] {false} ;
         T001Q2_A886ObrPerCont = new string[] {""} ;
         T001Q2_n886ObrPerCont = new bool[] {false} ;
         T001Q2_A887ObrPorAUC = new decimal[1] ;
         T001Q2_n887ObrPorAUC = new bool[] {false} ;
         T001Q2_A888ObrPorCCM = new decimal[1] ;
         T001Q2_n888ObrPorCCM = new bool[] {false} ;
         T001Q2_A889ObrPorAucP = new decimal[1] ;
         T001Q2_n889ObrPorAucP = new bool[] {false} ;
         T001Q11_A866ObrId = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         // pr_tellavio_master gets an empty buffer list because its helper,
         // tobras__tellavio_master, defines no cursors, so there is nothing for a fetch to fill.
         pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider(context, new tobras__tellavio_master(),
         new Object[][]{
         }
         );
         // pr_master is built the same way on tobras__master, which also has no cursors, so its
         // buffer list is empty as well.
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new tobras__master(),
         new Object[][]{
         }
         );
         // The position of each inner list is the cursor it serves: 0 is T001Q2, 1 is T001Q3, 2 is
         // T001Q4, 3 is T001Q5, 4 is T001Q6, 5 is T001Q7, 6 to 8 receive no columns, and 9 is
         // T001Q11. Inside an entry the arrays follow column order, each value followed by its
         // null flag. Inserting, dropping or reordering an entry would shift every later value
         // into the wrong array.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tobras__default(),
            new Object[][] {
                new Object[] {
               T001Q2_A866ObrId, T001Q2_A867ObrNro, T001Q2_n867ObrNro, T001Q2_A868ObrEstado, T001Q2_n868ObrEstado, T001Q2_A869ObrDireccO, T001Q2_n869ObrDireccO, T001Q2_A870ObrNroEmpr, T001Q2_n870ObrNroEmpr, T001Q2_A871ObrNroCont,
               T001Q2_n871ObrNroCont, T001Q2_A872ObrTipoApo, T001Q2_n872ObrTipoApo, T001Q2_A873ObrTipoCon, T001Q2_n873ObrTipoCon, T001Q2_A874ObrRazonSo, T001Q2_n874ObrRazonSo, T001Q2_A875ObrDireccT, T001Q2_n875ObrDireccT, T001Q2_A876ObrTelTit,
               T001Q2_n876ObrTelTit, T001Q2_A877ObrFaxTit, T001Q2_n877ObrFaxTit, T001Q2_A878ObrCodApor, T001Q2_n878ObrCodApor, T001Q2_A879ObrTipoVen, T001Q2_n879ObrTipoVen, T001Q2_A880ObrCiuuTit, T001Q2_n880ObrCiuuTit, T001Q2_A881ObrForma,
               T001Q2_n881ObrForma, T001Q2_A882ObrDigCont, T001Q2_n882ObrDigCont, T001Q2_A883ObrDeparta, T001Q2_n883ObrDeparta, T001Q2_A884ObrPinFoce, T001Q2_n884ObrPinFoce, T001Q2_A885ObrEMail, T001Q2_n885ObrEMail, T001Q2_A886ObrPerCont,
               T001Q2_n886ObrPerCont, T001Q2_A887ObrPorAUC, T001Q2_n887ObrPorAUC, T001Q2_A888ObrPorCCM, T001Q2_n888ObrPorCCM, T001Q2_A889ObrPorAucP, T001Q2_n889ObrPorAucP
               }
               , new Object[] {
               T001Q3_A866ObrId, T001Q3_A867ObrNro, T001Q3_n867ObrNro, T001Q3_A868ObrEstado, T001Q3_n868ObrEstado, T001Q3_A869ObrDireccO, T001Q3_n869ObrDireccO, T001Q3_A870ObrNroEmpr, T001Q3_n870ObrNroEmpr, T001Q3_A871ObrNroCont,
               T001Q3_n871ObrNroCont, T001Q3_A872ObrTipoApo, T001Q3_n872ObrTipoApo, T001Q3_A873ObrTipoCon, T001Q3_n873ObrTipoCon, T001Q3_A874ObrRazonSo, T001Q3_n874ObrRazonSo, T001Q3_A875ObrDireccT, T001Q3_n875ObrDireccT, T001Q3_A876ObrTelTit,
               T001Q3_n876ObrTelTit, T001Q3_A877ObrFaxTit, T001Q3_n877ObrFaxTit, T001Q3_A878ObrCodApor, T001Q3_n878ObrCodApor, T001Q3_A879ObrTipoVen, T001Q3_n879ObrTipoVen, T001Q3_A880ObrCiuuTit, T001Q3_n880ObrCiuuTit, T001Q3_A881ObrForma,
               T001Q3_n881ObrForma, T001Q3_A882ObrDigCont, T001Q3_n882ObrDigCont, T001Q3_A883ObrDeparta, T001Q3_n883ObrDeparta, T001Q3_A884ObrPinFoce, T001Q3_n884ObrPinFoce, T001Q3_A885ObrEMail, T001Q3_n885ObrEMail, T001Q3_A886ObrPerCont,
               T001Q3_n886ObrPerCont, T001Q3_A887ObrPorAUC, T001Q3_n887ObrPorAUC, T001Q3_A888ObrPorCCM, T001Q3_n888ObrPorCCM, T001Q3_A889ObrPorAucP, T001Q3_n889ObrPorAucP
               }
               , new Object[] {
               T001Q4_A866ObrId, T001Q4_A867ObrNro, T001Q4_n867ObrNro, T001Q4_A868ObrEstado, T001Q4_n868ObrEstado, T001Q4_A869ObrDireccO, T001Q4_n869ObrDireccO, T001Q4_A870ObrNroEmpr, T001Q4_n870ObrNroEmpr, T001Q4_A871ObrNroCont,
               T001Q4_n871ObrNroCont, T001Q4_A872ObrTipoApo, T001Q4_n872ObrTipoApo, T001Q4_A873ObrTipoCon, T001Q4_n873ObrTipoCon, T001Q4_A874ObrRazonSo, T001Q4_n874ObrRazonSo, T001Q4_A875ObrDireccT, T001Q4_n875ObrDireccT, T001Q4_A876ObrTelTit,
               T001Q4_n876ObrTelTit, T001Q4_A877ObrFaxTit, T001Q4_n877ObrFaxTit, T001Q4_A878ObrCodApor, T001Q4_n878ObrCodApor, T001Q4_A879ObrTipoVen, T001Q4_n879ObrTipoVen, T001Q4_A880ObrCiuuTit, T001Q4_n880ObrCiuuTit, T001Q4_A881ObrForma,
               T001Q4_n881ObrForma, T001Q4_A882ObrDigCont, T001Q4_n882ObrDigCont, T001Q4_A883ObrDeparta, T001Q4_n883ObrDeparta, T001Q4_A884ObrPinFoce, T001Q4_n884ObrPinFoce, T001Q4_A885ObrEMail, T001Q4_n885ObrEMail, T001Q4_A886ObrPerCont,
               T001Q4_n886ObrPerCont, T001Q4_A887ObrPorAUC, T001Q4_n887ObrPorAUC, T001Q4_A888ObrPorCCM, T001Q4_n888ObrPorCCM, T001Q4_A889ObrPorAucP, T001Q4_n889ObrPorAucP
               }
               , new Object[] {
               T001Q5_A866ObrId
               }
               , new Object[] {
               T001Q6_A866ObrId
               }
               , new Object[] {
               T001Q7_A866ObrId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001Q11_A866ObrId
               }
            }
         );
      }
   }

   /// <summary>
   /// Data store helper for the TELLAVIO_MASTER store that declares no cursors, so a provider built
   /// on it has nothing to execute or fetch. pr_tellavio_master in initialize is built on it with
   /// an empty buffer list to match.
   /// </summary>
   public class tobras__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the static definitions exist, then returns a new cursor array on each call.
      /// That array always has length zero, whatever def holds.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
       };
      }

      /// <summary>
      /// Shared by all instances of this helper and created on first use. Because it is an empty
      /// array, every build produces the same result.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means only the first call allocates; later calls reuse the same array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Does nothing. With no cursors there is no cursor number it could be asked to fill, so buf
      /// is left as it was passed in.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the fixed store name, the only value this helper reports that is not empty.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// Explicit interface implementation: it can be reached only through IDataStoreHelper, and it
      /// passes its three arguments on unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                           GeneXus.Data.NTier.IFieldSetter stmt ,
                                                           Object[] parms )
      {
         // An explicit interface member cannot be called by its simple name, so this call binds to
         // the setParameters the class inherits from DataStoreHelperBase and does not call itself.
         setParameters( cursor ,
                        stmt ,
                        parms );
      }

   }

   /// <summary>
   /// Same shape as tobras__tellavio_master but for the MASTER store: no cursors, no result
   /// copying, a fixed name, and parameter binding handed to the base class. pr_master in
   /// initialize is built on it.
   /// </summary>
   public class tobras__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
       };
      }

      /// <summary>
      /// A static def of its own, separate from the other helper's, though both stay empty.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Same lazy one-time build as in the other helper; the null check keeps later calls from
      /// allocating again.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Empty for the same reason as in the other helper: there is no cursor whose columns could
      /// be copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                           GeneXus.Data.NTier.IFieldSetter stmt ,
                                                           Object[] parms )
      {
         // Binds to the inherited setParameters, for the same reason as in the other helper, so
         // the interface call does not loop back into itself.
         setParameters( cursor ,
                        stmt ,
                        parms );
      }

   }

}
