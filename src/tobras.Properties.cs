/*
 * Sets up the Obras web form's starting display state and a few small helpers.
 * initialize_properties gives the form, its buttons and its edit fields their caption, colors,
 * visibility and enabled flags. init_web_controls fills the department combo box. The four mode
 * predicates test the shared Gx_mode string, and InitializeDynEvents declares which client values
 * each Ajax event sends to the server. cleanup flushes output, closes the open cursor and, for the
 * main object only, closes the connections.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class tobras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// During an SPA request, JavaScript output is switched off while the properties are
			// set and switched back on at the end of the method, so these two checks must stay
			// paired.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// The defaults are applied first so that the explicit assignments below override them.
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "" ;
			Form.Textcolor = 0 ;
			// Colors are packed RGB integers: 0xFFFFFF gives a white background and 0 gives black
			// text, and every edit field below gets the same white background.
			Form.Backcolor = 0xFFFFFF ;
			Form.Caption = "Obras" ;
			bttBtn_help_Visible = 1 ;
			// The delete button starts visible but not enabled, while check, enter and get start
			// both visible and enabled.
			bttBtn_delete_Enabled = 0 ;
			bttBtn_delete_Visible = 1 ;
			bttBtn_cancel_Visible = 1 ;
			bttBtn_check_Enabled = 1 ;
			bttBtn_check_Visible = 1 ;
			bttBtn_enter_Enabled = 1 ;
			bttBtn_enter_Visible = 1 ;
			edtObrPorAucP_Jsonclick = "" ;
			edtObrPorAucP_Backcolor = 0xFFFFFF ;
			edtObrPorAucP_Enabled = 1 ;
			edtObrPorCCM_Jsonclick = "" ;
			edtObrPorCCM_Backcolor = 0xFFFFFF ;
			edtObrPorCCM_Enabled = 1 ;
			edtObrPorAUC_Jsonclick = "" ;
			edtObrPorAUC_Backcolor = 0xFFFFFF ;
			edtObrPorAUC_Enabled = 1 ;
			edtObrPerCont_Jsonclick = "" ;
			edtObrPerCont_Backcolor = 0xFFFFFF ;
			edtObrPerCont_Enabled = 1 ;
			edtObrEMail_Jsonclick = "" ;
			edtObrEMail_Backcolor = 0xFFFFFF ;
			edtObrEMail_Enabled = 1 ;
			edtObrPinFoce_Jsonclick = "" ;
			edtObrPinFoce_Backcolor = 0xFFFFFF ;
			edtObrPinFoce_Enabled = 1 ;
			cmbObrDeparta_Jsonclick = "" ;
			cmbObrDeparta.Enabled = 1 ;
			cmbObrDeparta.BackColor = 0xFFFFFF ;
			edtObrDigCont_Jsonclick = "" ;
			edtObrDigCont_Backcolor = 0xFFFFFF ;
			edtObrDigCont_Enabled = 1 ;
			edtObrForma_Jsonclick = "" ;
			edtObrForma_Backcolor = 0xFFFFFF ;
			edtObrForma_Enabled = 1 ;
			edtObrCiuuTit_Jsonclick = "" ;
			edtObrCiuuTit_Backcolor = 0xFFFFFF ;
			edtObrCiuuTit_Enabled = 1 ;
			edtObrTipoVen_Jsonclick = "" ;
			edtObrTipoVen_Backcolor = 0xFFFFFF ;
			edtObrTipoVen_Enabled = 1 ;
			edtObrCodApor_Jsonclick = "" ;
			edtObrCodApor_Backcolor = 0xFFFFFF ;
			edtObrCodApor_Enabled = 1 ;
			edtObrFaxTit_Jsonclick = "" ;
			edtObrFaxTit_Backcolor = 0xFFFFFF ;
			edtObrFaxTit_Enabled = 1 ;
			edtObrTelTit_Jsonclick = "" ;
			edtObrTelTit_Backcolor = 0xFFFFFF ;
			edtObrTelTit_Enabled = 1 ;
			edtObrDireccT_Jsonclick = "" ;
			edtObrDireccT_Backcolor = 0xFFFFFF ;
			edtObrDireccT_Enabled = 1 ;
			edtObrRazonSo_Jsonclick = "" ;
			edtObrRazonSo_Backcolor = 0xFFFFFF ;
			edtObrRazonSo_Enabled = 1 ;
			edtObrTipoCon_Jsonclick = "" ;
			edtObrTipoCon_Backcolor = 0xFFFFFF ;
			edtObrTipoCon_Enabled = 1 ;
			edtObrTipoApo_Jsonclick = "" ;
			edtObrTipoApo_Backcolor = 0xFFFFFF ;
			edtObrTipoApo_Enabled = 1 ;
			edtObrNroCont_Jsonclick = "" ;
			edtObrNroCont_Backcolor = 0xFFFFFF ;
			edtObrNroCont_Enabled = 1 ;
			edtObrNroEmpr_Jsonclick = "" ;
			edtObrNroEmpr_Backcolor = 0xFFFFFF ;
			edtObrNroEmpr_Enabled = 1 ;
			edtObrDireccO_Jsonclick = "" ;
			edtObrDireccO_Backcolor = 0xFFFFFF ;
			edtObrDireccO_Enabled = 1 ;
			edtObrEstado_Jsonclick = "" ;
			edtObrEstado_Backcolor = 0xFFFFFF ;
			edtObrEstado_Enabled = 1 ;
			edtObrNro_Jsonclick = "" ;
			edtObrNro_Backcolor = 0xFFFFFF ;
			edtObrNro_Enabled = 1 ;
			bttBtn_get_Enabled = 1 ;
			bttBtn_get_Visible = 1 ;
			edtObrId_Jsonclick = "" ;
			edtObrId_Backcolor = 0xFFFFFF ;
			edtObrId_Enabled = 1 ;
			bttBtn_select_Visible = 1 ;
			bttBtn_last_Visible = 1 ;
			bttBtn_next_Visible = 1 ;
			bttBtn_previous_Visible = 1 ;
			bttBtn_first_Visible = 1 ;
			context.GX_msglist.DisplayMode = 1;
			// Turns JavaScript output back on after it was switched off at the top of the method
			// for SPA requests.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void init_web_controls( )
		{
			// Each item pairs a code string from "1" to "19" with a department name, and the
			// attribute A883ObrDeparta is a string that receives the posted code.
			cmbObrDeparta.Name = "OBRDEPARTA";
			cmbObrDeparta.WebTags = "";
			cmbObrDeparta.addItem("1", "Artigas", 0);
			cmbObrDeparta.addItem("2", "Canelones", 0);
			cmbObrDeparta.addItem("3", "Cerro Largo", 0);
			cmbObrDeparta.addItem("4", "Colonia", 0);
			cmbObrDeparta.addItem("5", "Durazno", 0);
			cmbObrDeparta.addItem("6", "Flores", 0);
			cmbObrDeparta.addItem("7", "Florida", 0);
			cmbObrDeparta.addItem("8", "Lavalleja", 0);
			cmbObrDeparta.addItem("9", "Maldonado", 0);
			cmbObrDeparta.addItem("10", "Montevideo", 0);
			cmbObrDeparta.addItem("11", "Paysandú", 0);
			cmbObrDeparta.addItem("12", "Rio Negro", 0);
			cmbObrDeparta.addItem("13", "Rivera", 0);
			cmbObrDeparta.addItem("14", "Rocha", 0);
			cmbObrDeparta.addItem("15", "Salto", 0);
			cmbObrDeparta.addItem("16", "San José", 0);
			cmbObrDeparta.addItem("17", "Soriano", 0);
			cmbObrDeparta.addItem("18", "Tacuarembó", 0);
			cmbObrDeparta.addItem("19", "Treinta y Tres", 0);
			// The guard always passes here, since nineteen items are added just above. The current
			// A883ObrDeparta is run through getValidValue, its null flag is cleared, and the
			// result is pushed to the client with AssignAttri.
			if ( cmbObrDeparta.ItemCount > 0 )
			{
				A883ObrDeparta = cmbObrDeparta.getValidValue(A883ObrDeparta);
				n883ObrDeparta = false;
				AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
			}
		}

		protected bool IsIns()
		{
			// Each predicate compares Gx_mode with one mode code (INS, DLT, UPD or DSP) through
			// StringUtil.StrCmp. The startup, event and button logic branch on these results.
			return StringUtil.StrCmp(Gx_mode, "INS")==0;
		}

		protected bool IsDlt()
		{
			return StringUtil.StrCmp(Gx_mode, "DLT")==0;
		}

		protected bool IsUpd()
		{
			return StringUtil.StrCmp(Gx_mode, "UPD")==0;
		}

		protected bool IsDsp()
		{
			return StringUtil.StrCmp(Gx_mode, "DSP")==0;
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		public override void InitializeDynEvents( )
		{
			// Each event is given in two calls: the first string opens the object and lists its
			// inputs, and the second closes it with the outputs, so each pair must stay in this
			// order. ENTER posts the whole form plus AV12ObrId and Gx_mode, REFRESH sends only
			// Gx_mode, and VALID_OBRID sends nothing.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV12ObrId',fld:'vOBRID',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("VALID_OBRID","{handler:'Valid_Obrid',iparms:[]");
			setEventMetadata("VALID_OBRID",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Buffered output is flushed before the cursor is closed. Connections are closed only
			// when IsMain is true; otherwise they are left open.
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Only cursor 1 of pr_default is closed here.
			pr_default.close(1);
		}
	}

}
