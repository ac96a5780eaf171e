/*
 * The members of tobras that its other parts call: control names and defaults, the controls of
 * the page, its closing hidden fields, the head of the page, what the master page calls, the
 * resetting and disabling of the attributes, and the handlers of the Ajax and dynamic calls.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class tobras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the internal names of the controls. Draw uses them as element ids, and AssignProp,
      /// cgiGet and GX_FocusControl use them as keys.
      /// </summary>
      protected void init_default_properties( )
      {
         tblTable1_Internalname = "TABLE1";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         tblTable2_Internalname = "TABLE2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // Valid_Obrid reads the posted key under this name.
         edtObrId_Internalname = "OBRID";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         // The navigation handlers move focus to this control.
         edtObrNro_Internalname = "OBRNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtObrEstado_Internalname = "OBRESTADO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtObrDireccO_Internalname = "OBRDIRECCO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtObrNroEmpr_Internalname = "OBRNROEMPR";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtObrNroCont_Internalname = "OBRNROCONT";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtObrTipoApo_Internalname = "OBRTIPOAPO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtObrTipoCon_Internalname = "OBRTIPOCON";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtObrRazonSo_Internalname = "OBRRAZONSO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtObrDireccT_Internalname = "OBRDIRECCT";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtObrTelTit_Internalname = "OBRTELTIT";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtObrFaxTit_Internalname = "OBRFAXTIT";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtObrCodApor_Internalname = "OBRCODAPOR";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtObrTipoVen_Internalname = "OBRTIPOVEN";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtObrCiuuTit_Internalname = "OBRCIUUTIT";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtObrForma_Internalname = "OBRFORMA";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtObrDigCont_Internalname = "OBRDIGCONT";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         // The one combo box; its Enabled value lives on cmbObrDeparta itself, not in a separate
         // field.
         cmbObrDeparta_Internalname = "OBRDEPARTA";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtObrPinFoce_Internalname = "OBRPINFOCE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtObrEMail_Internalname = "OBREMAIL";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtObrPerCont_Internalname = "OBRPERCONT";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtObrPorAUC_Internalname = "OBRPORAUC";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtObrPorCCM_Internalname = "OBRPORCCM";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtObrPorAucP_Internalname = "OBRPORAUCP";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
      }

      /// <summary>
      /// Empty body.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Writes two tables. The first holds the navigation buttons, and the second a label and
      /// control for each Obras column, followed by the action buttons. Each Visible and Enabled
      /// field is passed through, so DisableAttributes1Q62 affects what is drawn here.
      /// </summary>
      protected void DrawControls( )
      {
         /* The Enter key presses the first submit button of the form: Confirm, when it can be pressed */
         if ( ( bttBtn_enter_Visible != 0 ) && ( bttBtn_enter_Enabled != 0 ) )
         {
            // Written ahead of every other control, so it is the first submit button in the form.
            // It sends EENTER. and is written only when Confirm is both visible and enabled.
            context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"EENTER.\" style=\"position:absolute;left:-9999px\" tabindex=\"-1\" aria-hidden=\"true\"></button>") ;
         }
         /* Table start */
         context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\"><tr><td>") ;
         // The navigation buttons get a fixed 1 in place of an Enabled field; only their Visible
         // value can hide them.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "First", "FIRST", bttBtn_first_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "Previous", "PREVIOUS", bttBtn_previous_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "Next", "NEXT", bttBtn_next_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "Last", "LAST", bttBtn_last_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Select", "SELECT", bttBtn_select_Visible, 1) ;
         context.WriteHtmlText( "</td></tr></table>") ;
         /* Table start */
         context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\">") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Obr Id") ;
         context.WriteHtmlText( "</td><td>") ;
         // The key edit gets the raw string. The Get button beside it is drawn with its own
         // Visible and Enabled values.
         GxWebStd.gx_single_line_edit( context, edtObrId_Internalname, A866ObrId, edtObrId_Enabled) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "Get", "GET", bttBtn_get_Visible, bttBtn_get_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Obr Nro") ;
         context.WriteHtmlText( "</td><td>") ;
         // NToC formats with 12 digits and 0 decimals, and LTrim drops any leading blanks, so only
         // the digits reach the edit. The numeric fields below do the same, each with its own
         // width.
         GxWebStd.gx_single_line_edit( context, edtObrNro_Internalname, StringUtil.LTrim( StringUtil.NToC( A867ObrNro, 12, 0, ",", "")), edtObrNro_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Obr Estado") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( A868ObrEstado, 1, 0, ",", "")), edtObrEstado_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Obr Direcc O") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrDireccO_Internalname, A869ObrDireccO, edtObrDireccO_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Obr Nro Empr") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrNroEmpr_Internalname, A870ObrNroEmpr, edtObrNroEmpr_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Obr Nro Cont") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrNroCont_Internalname, StringUtil.LTrim( StringUtil.NToC( A871ObrNroCont, 14, 0, ",", "")), edtObrNroCont_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Obr Tipo Apo") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrTipoApo_Internalname, StringUtil.LTrim( StringUtil.NToC( A872ObrTipoApo, 5, 0, ",", "")), edtObrTipoApo_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Obr Tipo Con") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrTipoCon_Internalname, StringUtil.LTrim( StringUtil.NToC( A873ObrTipoCon, 3, 0, ",", "")), edtObrTipoCon_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Obr Razon So") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrRazonSo_Internalname, A874ObrRazonSo, edtObrRazonSo_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Obr Direcc T") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrDireccT_Internalname, A875ObrDireccT, edtObrDireccT_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Obr Tel Tit") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrTelTit_Internalname, A876ObrTelTit, edtObrTelTit_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Obr Fax Tit") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrFaxTit_Internalname, A877ObrFaxTit, edtObrFaxTit_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Obr Cod Apor") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrCodApor_Internalname, StringUtil.LTrim( StringUtil.NToC( A878ObrCodApor, 1, 0, ",", "")), edtObrCodApor_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Obr Tipo Ven") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrTipoVen_Internalname, StringUtil.LTrim( StringUtil.NToC( A879ObrTipoVen, 5, 0, ",", "")), edtObrTipoVen_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Obr Ciuu Tit") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrCiuuTit_Internalname, StringUtil.LTrim( StringUtil.NToC( A880ObrCiuuTit, 10, 0, ",", "")), edtObrCiuuTit_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Obr Forma") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrForma_Internalname, StringUtil.LTrim( StringUtil.NToC( A881ObrForma, 1, 0, ",", "")), edtObrForma_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Obr Dig Cont") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrDigCont_Internalname, A882ObrDigCont, edtObrDigCont_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Obr Departa") ;
         context.WriteHtmlText( "</td><td>") ;
         // The stored value is passed through RTrim, so trailing blanks do not stop it from
         // matching a combo entry.
         GxWebStd.gx_combobox_ctrl1( context, cmbObrDeparta, cmbObrDeparta_Internalname, StringUtil.RTrim( A883ObrDeparta), cmbObrDeparta.Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Obr Pin Foce") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrPinFoce_Internalname, A884ObrPinFoce, edtObrPinFoce_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Obr EMail") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrEMail_Internalname, A885ObrEMail, edtObrEMail_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock21_Internalname, "Obr Per Cont") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrPerCont_Internalname, A886ObrPerCont, edtObrPerCont_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock22_Internalname, "Obr Por AUC") ;
         context.WriteHtmlText( "</td><td>") ;
         // These three percentage-like fields keep 2 decimals; 12.5 shows as 12.50.
         GxWebStd.gx_single_line_edit( context, edtObrPorAUC_Internalname, StringUtil.LTrim( StringUtil.NToC( A887ObrPorAUC, 5, 2, ",", "")), edtObrPorAUC_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock23_Internalname, "Obr Por CCM") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrPorCCM_Internalname, StringUtil.LTrim( StringUtil.NToC( A888ObrPorCCM, 6, 2, ",", "")), edtObrPorCCM_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock24_Internalname, "Obr Por Auc P") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtObrPorAucP_Internalname, StringUtil.LTrim( StringUtil.NToC( A889ObrPorAucP, 5, 2, ",", "")), edtObrPorAucP_Enabled) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // The Confirm button whose visible and enabled state also governs the hidden Enter button
         // at the top.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirm", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "Check", "CHECK", bttBtn_check_Visible, bttBtn_check_Enabled) ;
         // Cancel and Help can be hidden but are always drawn enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancel", "CANCEL", bttBtn_cancel_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Delete", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "Help", "HELP", bttBtn_help_Visible, 1) ;
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>
      /// Writes the hidden fields that close the form. The Z fields here, formatted like the edits
      /// in DrawControls, are the fields CheckOptimisticConcurrency1Q62 compares with the stored
      /// row.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z866ObrId", Z866ObrId);
         // The numeric Z values use the same width and decimals as their edits in DrawControls.
         GxWebStd.gx_hidden_field( context, "Z867ObrNro", StringUtil.LTrim( StringUtil.NToC( Z867ObrNro, 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z868ObrEstado", StringUtil.LTrim( StringUtil.NToC( Z868ObrEstado, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z869ObrDireccO", Z869ObrDireccO);
         GxWebStd.gx_hidden_field( context, "Z870ObrNroEmpr", Z870ObrNroEmpr);
         GxWebStd.gx_hidden_field( context, "Z871ObrNroCont", StringUtil.LTrim( StringUtil.NToC( Z871ObrNroCont, 14, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z872ObrTipoApo", StringUtil.LTrim( StringUtil.NToC( Z872ObrTipoApo, 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z873ObrTipoCon", StringUtil.LTrim( StringUtil.NToC( Z873ObrTipoCon, 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z874ObrRazonSo", Z874ObrRazonSo);
         GxWebStd.gx_hidden_field( context, "Z875ObrDireccT", Z875ObrDireccT);
         GxWebStd.gx_hidden_field( context, "Z876ObrTelTit", Z876ObrTelTit);
         GxWebStd.gx_hidden_field( context, "Z877ObrFaxTit", Z877ObrFaxTit);
         GxWebStd.gx_hidden_field( context, "Z878ObrCodApor", StringUtil.LTrim( StringUtil.NToC( Z878ObrCodApor, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z879ObrTipoVen", StringUtil.LTrim( StringUtil.NToC( Z879ObrTipoVen, 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z880ObrCiuuTit", StringUtil.LTrim( StringUtil.NToC( Z880ObrCiuuTit, 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z881ObrForma", StringUtil.LTrim( StringUtil.NToC( Z881ObrForma, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z882ObrDigCont", Z882ObrDigCont);
         GxWebStd.gx_hidden_field( context, "Z883ObrDeparta", Z883ObrDeparta);
         GxWebStd.gx_hidden_field( context, "Z884ObrPinFoce", Z884ObrPinFoce);
         GxWebStd.gx_hidden_field( context, "Z885ObrEMail", Z885ObrEMail);
         GxWebStd.gx_hidden_field( context, "Z886ObrPerCont", Z886ObrPerCont);
         GxWebStd.gx_hidden_field( context, "Z887ObrPorAUC", StringUtil.LTrim( StringUtil.NToC( Z887ObrPorAUC, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z888ObrPorCCM", StringUtil.LTrim( StringUtil.NToC( Z888ObrPorCCM, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z889ObrPorAucP", StringUtil.LTrim( StringUtil.NToC( Z889ObrPorAucP, 5, 2, ",", "")));
         // The IsConfirmed and IsModified flags go out in hidden fields.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ",", "")));
         // The mode is written twice, as Mode and as vMODE, and AV12ObrId goes out as vOBRID.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vOBRID", StringUtil.RTrim( AV12ObrId));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // A new property list is built on each call, so the hash covers only the salt and the
         // mode added below.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTObras");
         // The mode is right-trimmed and formatted with the "@!" picture before it is hashed.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // GetEncryptedHash uses GXKey over the listed properties, and the result is written to
         // the hsh field.
         GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Writes the head, with the HTML-encoded caption, the meta tags and Form.Headerrawhtml as
      /// they stand, then opens the body with colors from Form.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         // The caption is HTML-encoded; the meta tags and Headerrawhtml that follow are written
         // without encoding.
         context.WriteHtmlText( "<head><meta charset=\"utf-8\"/><title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         context.WriteHtmlText( Form.Meta.ToHtml( )) ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlText( "</head>") ;
         // X6 writes six hex digits, so a Backcolor of 65280 becomes "00FF00" and the style reads
         // background-color:#00FF00.
         bodyStyle = "background-color:#" + Form.Backcolor.ToString("X6") + ";color:#" + Form.Textcolor.ToString("X6") + ";";
         // A background image is added only when Form.Background is non-empty.
         if ( ! String.IsNullOrEmpty( Form.Background) )
         {
            bodyStyle += "background-image:url(" + Form.Background + ");";
         }
         // The style string is attribute-encoded before it goes into the body tag.
         context.WriteHtmlText( "<body style=\""+HttpUtility.HtmlAttributeEncode( bodyStyle)+"\">") ;
      }

      /// <summary>
      /// The master page calls this first, and it checks the response status before writing
      /// anything.
      /// </summary>
      public override void DispatchEvents( )
      {
         UserMain( ) ;
      }

      /// <summary>
      /// The master page calls this between opening and closing its form. Calling
      /// SendCloseFormHiddens after Draw places the hidden fields inside that form.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw( ) ;
         // The hidden fields come after the visible controls.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Resets every non-key field to zero or empty and reports each new value. Each field's n
      /// flag, the flag passed next to its value in the insert and update cursor parameters, is set
      /// to false.
      /// </summary>
      protected void InitializeNonKey1Q62( )
      {
         // Numeric fields are reported with the same digits and decimals as their edits.
         A867ObrNro = 0;
         n867ObrNro = false;
         AssignAttri("", false, "A867ObrNro", StringUtil.LTrimStr( A867ObrNro, 12, 0));
         A868ObrEstado = 0;
         n868ObrEstado = false;
         AssignAttri("", false, "A868ObrEstado", StringUtil.Str( A868ObrEstado, 1, 0));
         A869ObrDireccO = "";
         n869ObrDireccO = false;
         AssignAttri("", false, "A869ObrDireccO", A869ObrDireccO);
         A870ObrNroEmpr = "";
         n870ObrNroEmpr = false;
         AssignAttri("", false, "A870ObrNroEmpr", A870ObrNroEmpr);
         A871ObrNroCont = 0;
         n871ObrNroCont = false;
         AssignAttri("", false, "A871ObrNroCont", StringUtil.LTrimStr( A871ObrNroCont, 14, 0));
         A872ObrTipoApo = 0;
         n872ObrTipoApo = false;
         AssignAttri("", false, "A872ObrTipoApo", StringUtil.LTrimStr( A872ObrTipoApo, 5, 0));
         A873ObrTipoCon = 0;
         n873ObrTipoCon = false;
         AssignAttri("", false, "A873ObrTipoCon", StringUtil.LTrimStr( A873ObrTipoCon, 3, 0));
         A874ObrRazonSo = "";
         n874ObrRazonSo = false;
         AssignAttri("", false, "A874ObrRazonSo", A874ObrRazonSo);
         A875ObrDireccT = "";
         n875ObrDireccT = false;
         AssignAttri("", false, "A875ObrDireccT", A875ObrDireccT);
         A876ObrTelTit = "";
         n876ObrTelTit = false;
         AssignAttri("", false, "A876ObrTelTit", A876ObrTelTit);
         A877ObrFaxTit = "";
         n877ObrFaxTit = false;
         AssignAttri("", false, "A877ObrFaxTit", A877ObrFaxTit);
         A878ObrCodApor = 0;
         n878ObrCodApor = false;
         AssignAttri("", false, "A878ObrCodApor", StringUtil.Str( A878ObrCodApor, 1, 0));
         A879ObrTipoVen = 0;
         n879ObrTipoVen = false;
         AssignAttri("", false, "A879ObrTipoVen", StringUtil.LTrimStr( A879ObrTipoVen, 5, 0));
         A880ObrCiuuTit = 0;
         n880ObrCiuuTit = false;
         AssignAttri("", false, "A880ObrCiuuTit", StringUtil.LTrimStr( A880ObrCiuuTit, 10, 0));
         A881ObrForma = 0;
         n881ObrForma = false;
         AssignAttri("", false, "A881ObrForma", StringUtil.Str( A881ObrForma, 1, 0));
         A882ObrDigCont = "";
         n882ObrDigCont = false;
         AssignAttri("", false, "A882ObrDigCont", A882ObrDigCont);
         A883ObrDeparta = "";
         n883ObrDeparta = false;
         AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
         A884ObrPinFoce = "";
         n884ObrPinFoce = false;
         AssignAttri("", false, "A884ObrPinFoce", A884ObrPinFoce);
         A885ObrEMail = "";
         n885ObrEMail = false;
         AssignAttri("", false, "A885ObrEMail", A885ObrEMail);
         A886ObrPerCont = "";
         n886ObrPerCont = false;
         AssignAttri("", false, "A886ObrPerCont", A886ObrPerCont);
         A887ObrPorAUC = 0;
         n887ObrPorAUC = false;
         AssignAttri("", false, "A887ObrPorAUC", StringUtil.LTrimStr( A887ObrPorAUC, 5, 2));
         A888ObrPorCCM = 0;
         n888ObrPorCCM = false;
         AssignAttri("", false, "A888ObrPorCCM", StringUtil.LTrimStr( A888ObrPorCCM, 6, 2));
         A889ObrPorAucP = 0;
         n889ObrPorAucP = false;
         AssignAttri("", false, "A889ObrPorAucP", StringUtil.LTrimStr( A889ObrPorAucP, 5, 2));
      }

      /// <summary>
      /// Blanks the key and its Z copy as well, then the non-key fields. delete uses this when no
      /// row follows the deleted one.
      /// </summary>
      protected void InitAll1Q62( )
      {
         A866ObrId = "";
         AssignAttri("", false, "A866ObrId", A866ObrId);
         // Z866ObrId is cleared here too.
         Z866ObrId = "";
         InitializeNonKey1Q62( ) ;
      }

      /// <summary>
      /// Sets Enabled to 0 for each non-key control and reports each change with AssignProp. The
      /// key edit and the buttons keep their state.
      /// </summary>
      protected void DisableAttributes1Q62( )
      {
         // Each field is set first and then reported, so DrawControls and the client receive the
         // same value.
         edtObrNro_Enabled = 0;
         AssignProp("", false, edtObrNro_Internalname, "Enabled", StringUtil.LTrimStr( edtObrNro_Enabled, 5, 0), true);
         edtObrEstado_Enabled = 0;
         AssignProp("", false, edtObrEstado_Internalname, "Enabled", StringUtil.LTrimStr( edtObrEstado_Enabled, 5, 0), true);
         edtObrDireccO_Enabled = 0;
         AssignProp("", false, edtObrDireccO_Internalname, "Enabled", StringUtil.LTrimStr( edtObrDireccO_Enabled, 5, 0), true);
         edtObrNroEmpr_Enabled = 0;
         AssignProp("", false, edtObrNroEmpr_Internalname, "Enabled", StringUtil.LTrimStr( edtObrNroEmpr_Enabled, 5, 0), true);
         edtObrNroCont_Enabled = 0;
         AssignProp("", false, edtObrNroCont_Internalname, "Enabled", StringUtil.LTrimStr( edtObrNroCont_Enabled, 5, 0), true);
         edtObrTipoApo_Enabled = 0;
         AssignProp("", false, edtObrTipoApo_Internalname, "Enabled", StringUtil.LTrimStr( edtObrTipoApo_Enabled, 5, 0), true);
         edtObrTipoCon_Enabled = 0;
         AssignProp("", false, edtObrTipoCon_Internalname, "Enabled", StringUtil.LTrimStr( edtObrTipoCon_Enabled, 5, 0), true);
         edtObrRazonSo_Enabled = 0;
         AssignProp("", false, edtObrRazonSo_Internalname, "Enabled", StringUtil.LTrimStr( edtObrRazonSo_Enabled, 5, 0), true);
         edtObrDireccT_Enabled = 0;
         AssignProp("", false, edtObrDireccT_Internalname, "Enabled", StringUtil.LTrimStr( edtObrDireccT_Enabled, 5, 0), true);
         edtObrTelTit_Enabled = 0;
         AssignProp("", false, edtObrTelTit_Internalname, "Enabled", StringUtil.LTrimStr( edtObrTelTit_Enabled, 5, 0), true);
         edtObrFaxTit_Enabled = 0;
         AssignProp("", false, edtObrFaxTit_Internalname, "Enabled", StringUtil.LTrimStr( edtObrFaxTit_Enabled, 5, 0), true);
         edtObrCodApor_Enabled = 0;
         AssignProp("", false, edtObrCodApor_Internalname, "Enabled", StringUtil.LTrimStr( edtObrCodApor_Enabled, 5, 0), true);
         edtObrTipoVen_Enabled = 0;
         AssignProp("", false, edtObrTipoVen_Internalname, "Enabled", StringUtil.LTrimStr( edtObrTipoVen_Enabled, 5, 0), true);
         edtObrCiuuTit_Enabled = 0;
         AssignProp("", false, edtObrCiuuTit_Internalname, "Enabled", StringUtil.LTrimStr( edtObrCiuuTit_Enabled, 5, 0), true);
         edtObrForma_Enabled = 0;
         AssignProp("", false, edtObrForma_Internalname, "Enabled", StringUtil.LTrimStr( edtObrForma_Enabled, 5, 0), true);
         edtObrDigCont_Enabled = 0;
         AssignProp("", false, edtObrDigCont_Internalname, "Enabled", StringUtil.LTrimStr( edtObrDigCont_Enabled, 5, 0), true);
         // The combo box keeps its Enabled value on the control object.
         cmbObrDeparta.Enabled = 0;
         AssignProp("", false, cmbObrDeparta_Internalname, "Enabled", StringUtil.LTrimStr( cmbObrDeparta.Enabled, 5, 0), true);
         edtObrPinFoce_Enabled = 0;
         AssignProp("", false, edtObrPinFoce_Internalname, "Enabled", StringUtil.LTrimStr( edtObrPinFoce_Enabled, 5, 0), true);
         edtObrEMail_Enabled = 0;
         AssignProp("", false, edtObrEMail_Internalname, "Enabled", StringUtil.LTrimStr( edtObrEMail_Enabled, 5, 0), true);
         edtObrPerCont_Enabled = 0;
         AssignProp("", false, edtObrPerCont_Internalname, "Enabled", StringUtil.LTrimStr( edtObrPerCont_Enabled, 5, 0), true);
         edtObrPorAUC_Enabled = 0;
         AssignProp("", false, edtObrPorAUC_Internalname, "Enabled", StringUtil.LTrimStr( edtObrPorAUC_Enabled, 5, 0), true);
         edtObrPorCCM_Enabled = 0;
         AssignProp("", false, edtObrPorCCM_Internalname, "Enabled", StringUtil.LTrimStr( edtObrPorCCM_Enabled, 5, 0), true);
         edtObrPorAucP_Enabled = 0;
         AssignProp("", false, edtObrPorAucP_Internalname, "Enabled", StringUtil.LTrimStr( edtObrPorAucP_Enabled, 5, 0), true);
      }

      /// <summary>
      /// Empty body, called by EndLevel1Q62 after a commit.
      /// </summary>
      protected void ConfirmValues1Q0( )
      {
      }

      /// <summary>
      /// Runs Valid_Obrid or Refresh by exact name. Any other name runs nothing, but a JSON
      /// response is still sent.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "Valid_Obrid") == 0 )
         {
            Valid_Obrid( ) ;
         }
         else if ( StringUtil.StrCmp(MethodName, "Refresh") == 0 )
         {
            Refresh( ) ;
         }
         // The response type is set and the JSON body written on every path, including an unknown
         // name.
         context.HttpContext.Response.ContentType = "application/json";
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs the same setup pair, in the same order, that the navigation handlers run after
      /// loading a row.
      /// </summary>
      public void Refresh( )
      {
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reads the posted key, uppercases it, reports it, then loads its row.
      /// </summary>
      public void Valid_Obrid( )
      {
         // The key is uppercased before the lookup, so "ab12" and "AB12" find the same row.
         A866ObrId = StringUtil.Upper( cgiGet( edtObrId_Internalname));
         AssignAttri("", false, "A866ObrId", A866ObrId);
         // getByPrimaryKey loads the row for the key just set.
         getByPrimaryKey( ) ;
      }
   }
}
