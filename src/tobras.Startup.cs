/*
 * Runs one request of the Obras form: UserMainFullajax prepares the environment, runs the startup
 * sequence, draws the page and sends the closing hidden fields. On a POST, standaloneStartupServer
 * reads each Z-prefixed and A-prefixed value from the request, range-checks the numeric fields and
 * verifies the posted hash; Process then dispatches the named button event. On other requests it
 * either loads a record for display in "viewer" mode or runs the modal setup. AfterTrn,
 * set_caption and CONFIRM_1Q0 report or advance the state afterward, sharing AnyError, IsConfirmed
 * and Gx_mode as the flags that decide each step.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class tobras : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        protected void UserMain() {
            // UserMain only runs the startup sequence; drawing the page is left to
            // UserMainFullajax.
            standaloneStartup();
        }

        protected void UserMainFullajax() {
            // The order matters: INITENV and INITTRN run before startup reads the request, and
            // Draw runs only after the posted event has been processed, so the rendered page
            // reflects what the handlers changed.
            INITENV();
            INITTRN();
            UserMain();
            Draw();
            SendCloseFormHiddens();
        }

        protected void standaloneStartup() {
            // Request values are loaded and checked before the buttons are adjusted and before
            // Process runs the posted event, so handlers see the posted values.
            // disable_std_buttons reads Gx_mode, which standaloneStartupServer restores from the
            // request.
            standaloneStartupServer();
            disable_std_buttons();
            enableDisable();
            Process();
        }

        protected void standaloneStartupServer() {
            // The start flag is set and default properties are applied before any request value is
            // read, so posted values override the defaults.
            context.wbGlbDoneStart = 1;
            assign_properties_default();
            // On a POST, Z-prefixed values are read from posted fields of the same name and
            // A-prefixed values from the edit controls. Numbers are parsed with CToN using the
            // separators passed in each call.
            if (GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0) {
                Z866ObrId = cgiGet("Z866ObrId");
                Z867ObrNro = (long)(context.localUtil.CToN(cgiGet("Z867ObrNro"), ",", "."));
                Z868ObrEstado = (short)(context.localUtil.CToN(cgiGet("Z868ObrEstado"), ",", "."));
                Z869ObrDireccO = cgiGet("Z869ObrDireccO");
                Z870ObrNroEmpr = cgiGet("Z870ObrNroEmpr");
                Z871ObrNroCont = (long)(context.localUtil.CToN(cgiGet("Z871ObrNroCont"), ",", "."));
                Z872ObrTipoApo = (int)(context.localUtil.CToN(cgiGet("Z872ObrTipoApo"), ",", "."));
                Z873ObrTipoCon = (short)(context.localUtil.CToN(cgiGet("Z873ObrTipoCon"), ",", "."));
                Z874ObrRazonSo = cgiGet("Z874ObrRazonSo");
                Z875ObrDireccT = cgiGet("Z875ObrDireccT");
                Z876ObrTelTit = cgiGet("Z876ObrTelTit");
                Z877ObrFaxTit = cgiGet("Z877ObrFaxTit");
                Z878ObrCodApor = (short)(context.localUtil.CToN(cgiGet("Z878ObrCodApor"), ",", "."));
                Z879ObrTipoVen = (int)(context.localUtil.CToN(cgiGet("Z879ObrTipoVen"), ",", "."));
                Z880ObrCiuuTit = (long)(context.localUtil.CToN(cgiGet("Z880ObrCiuuTit"), ",", "."));
                Z881ObrForma = (short)(context.localUtil.CToN(cgiGet("Z881ObrForma"), ",", "."));
                Z882ObrDigCont = cgiGet("Z882ObrDigCont");
                Z883ObrDeparta = cgiGet("Z883ObrDeparta");
                Z884ObrPinFoce = cgiGet("Z884ObrPinFoce");
                Z885ObrEMail = cgiGet("Z885ObrEMail");
                Z886ObrPerCont = cgiGet("Z886ObrPerCont");
                Z887ObrPorAUC = context.localUtil.CToN(cgiGet("Z887ObrPorAUC"), ",", ".");
                Z888ObrPorCCM = context.localUtil.CToN(cgiGet("Z888ObrPorCCM"), ",", ".");
                Z889ObrPorAucP = context.localUtil.CToN(cgiGet("Z889ObrPorAucP"), ",", ".");
                // IsConfirmed and IsModified return as posted numbers, and "Mode" restores
                // Gx_mode, which every later mode check relies on.
                IsConfirmed = (short)(context.localUtil.CToN(cgiGet("IsConfirmed"), ",", "."));
                IsModified = (short)(context.localUtil.CToN(cgiGet("IsModified"), ",", "."));
                Gx_mode = cgiGet("Mode");
                // The key is upper-cased before it is stored, so an entry of "ab1" is held as
                // "AB1".
                A866ObrId = GeneXus.Utils.StringUtil.Upper(cgiGet(edtObrId_Internalname));
                AssignAttri("", false, "A866ObrId", A866ObrId);
                // Each numeric field is range-checked before it is stored. A value below 0 or
                // above the field's limit adds the GXM_badnum message for that field, sets
                // AnyError and wbErr, moves focus to the field and stores 0. For example, an
                // ObrNro of 1000000000000 exceeds the 12-digit limit 999999999999 and becomes 0,
                // while 999999999999 is kept.
                if (context.localUtil.CToN(cgiGet(edtObrNro_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrNro_Internalname), ",", ".") > 999999999999L) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRNRO");
                    AnyError = 1;
                    GX_FocusControl = edtObrNro_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A867ObrNro = 0;
                    n867ObrNro = false;
                    AssignAttri("", false, "A867ObrNro", StringUtil.LTrimStr(A867ObrNro, 12, 0));
                } else {
                    A867ObrNro = (long)(context.localUtil.CToN(cgiGet(edtObrNro_Internalname), ",", "."));
                    n867ObrNro = false;
                    AssignAttri("", false, "A867ObrNro", StringUtil.LTrimStr(A867ObrNro, 12, 0));
                }
                // Single-digit fields such as ObrEstado, ObrCodApor and ObrForma accept only 0
                // through 9, so an entry of 12 is rejected and stored as 0.
                if (context.localUtil.CToN(cgiGet(edtObrEstado_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrEstado_Internalname), ",", ".") > 9) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRESTADO");
                    AnyError = 1;
                    GX_FocusControl = edtObrEstado_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A868ObrEstado = 0;
                    n868ObrEstado = false;
                    AssignAttri("", false, "A868ObrEstado", StringUtil.Str(A868ObrEstado, 1, 0));
                } else {
                    A868ObrEstado = (short)(context.localUtil.CToN(cgiGet(edtObrEstado_Internalname), ",", "."));
                    n868ObrEstado = false;
                    AssignAttri("", false, "A868ObrEstado", StringUtil.Str(A868ObrEstado, 1, 0));
                }
                // Text fields are stored exactly as posted, with no range check, and each one
                // clears its null flag.
                A869ObrDireccO = cgiGet(edtObrDireccO_Internalname);
                n869ObrDireccO = false;
                AssignAttri("", false, "A869ObrDireccO", A869ObrDireccO);
                A870ObrNroEmpr = cgiGet(edtObrNroEmpr_Internalname);
                n870ObrNroEmpr = false;
                AssignAttri("", false, "A870ObrNroEmpr", A870ObrNroEmpr);
                // ObrNroCont allows fourteen digits, up to 99999999999999, matching the width 14
                // used when it is sent back.
                if (context.localUtil.CToN(cgiGet(edtObrNroCont_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrNroCont_Internalname), ",", ".") > 99999999999999L) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRNROCONT");
                    AnyError = 1;
                    GX_FocusControl = edtObrNroCont_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A871ObrNroCont = 0;
                    n871ObrNroCont = false;
                    AssignAttri("", false, "A871ObrNroCont", StringUtil.LTrimStr(A871ObrNroCont, 14, 0));
                } else {
                    A871ObrNroCont = (long)(context.localUtil.CToN(cgiGet(edtObrNroCont_Internalname), ",", "."));
                    n871ObrNroCont = false;
                    AssignAttri("", false, "A871ObrNroCont", StringUtil.LTrimStr(A871ObrNroCont, 14, 0));
                }
                // ObrTipoApo and ObrTipoVen allow five digits (0 to 99999), while ObrTipoCon
                // allows three (0 to 999).
                if (context.localUtil.CToN(cgiGet(edtObrTipoApo_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrTipoApo_Internalname), ",", ".") > 99999) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRTIPOAPO");
                    AnyError = 1;
                    GX_FocusControl = edtObrTipoApo_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A872ObrTipoApo = 0;
                    n872ObrTipoApo = false;
                    AssignAttri("", false, "A872ObrTipoApo", StringUtil.LTrimStr(A872ObrTipoApo, 5, 0));
                } else {
                    A872ObrTipoApo = (int)(context.localUtil.CToN(cgiGet(edtObrTipoApo_Internalname), ",", "."));
                    n872ObrTipoApo = false;
                    AssignAttri("", false, "A872ObrTipoApo", StringUtil.LTrimStr(A872ObrTipoApo, 5, 0));
                }
                if (context.localUtil.CToN(cgiGet(edtObrTipoCon_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrTipoCon_Internalname), ",", ".") > 999) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRTIPOCON");
                    AnyError = 1;
                    GX_FocusControl = edtObrTipoCon_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A873ObrTipoCon = 0;
                    n873ObrTipoCon = false;
                    AssignAttri("", false, "A873ObrTipoCon", StringUtil.LTrimStr(A873ObrTipoCon, 3, 0));
                } else {
                    A873ObrTipoCon = (short)(context.localUtil.CToN(cgiGet(edtObrTipoCon_Internalname), ",", "."));
                    n873ObrTipoCon = false;
                    AssignAttri("", false, "A873ObrTipoCon", StringUtil.LTrimStr(A873ObrTipoCon, 3, 0));
                }
                A874ObrRazonSo = cgiGet(edtObrRazonSo_Internalname);
                n874ObrRazonSo = false;
                AssignAttri("", false, "A874ObrRazonSo", A874ObrRazonSo);
                A875ObrDireccT = cgiGet(edtObrDireccT_Internalname);
                n875ObrDireccT = false;
                AssignAttri("", false, "A875ObrDireccT", A875ObrDireccT);
                A876ObrTelTit = cgiGet(edtObrTelTit_Internalname);
                n876ObrTelTit = false;
                AssignAttri("", false, "A876ObrTelTit", A876ObrTelTit);
                A877ObrFaxTit = cgiGet(edtObrFaxTit_Internalname);
                n877ObrFaxTit = false;
                AssignAttri("", false, "A877ObrFaxTit", A877ObrFaxTit);
                if (context.localUtil.CToN(cgiGet(edtObrCodApor_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrCodApor_Internalname), ",", ".") > 9) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRCODAPOR");
                    AnyError = 1;
                    GX_FocusControl = edtObrCodApor_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A878ObrCodApor = 0;
                    n878ObrCodApor = false;
                    AssignAttri("", false, "A878ObrCodApor", StringUtil.Str(A878ObrCodApor, 1, 0));
                } else {
                    A878ObrCodApor = (short)(context.localUtil.CToN(cgiGet(edtObrCodApor_Internalname), ",", "."));
                    n878ObrCodApor = false;
                    AssignAttri("", false, "A878ObrCodApor", StringUtil.Str(A878ObrCodApor, 1, 0));
                }
                if (context.localUtil.CToN(cgiGet(edtObrTipoVen_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrTipoVen_Internalname), ",", ".") > 99999) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRTIPOVEN");
                    AnyError = 1;
                    GX_FocusControl = edtObrTipoVen_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A879ObrTipoVen = 0;
                    n879ObrTipoVen = false;
                    AssignAttri("", false, "A879ObrTipoVen", StringUtil.LTrimStr(A879ObrTipoVen, 5, 0));
                } else {
                    A879ObrTipoVen = (int)(context.localUtil.CToN(cgiGet(edtObrTipoVen_Internalname), ",", "."));
                    n879ObrTipoVen = false;
                    AssignAttri("", false, "A879ObrTipoVen", StringUtil.LTrimStr(A879ObrTipoVen, 5, 0));
                }
                // ObrCiuuTit allows ten digits, up to 9999999999.
                if (context.localUtil.CToN(cgiGet(edtObrCiuuTit_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrCiuuTit_Internalname), ",", ".") > 9999999999L) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRCIUUTIT");
                    AnyError = 1;
                    GX_FocusControl = edtObrCiuuTit_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A880ObrCiuuTit = 0;
                    n880ObrCiuuTit = false;
                    AssignAttri("", false, "A880ObrCiuuTit", StringUtil.LTrimStr(A880ObrCiuuTit, 10, 0));
                } else {
                    A880ObrCiuuTit = (long)(context.localUtil.CToN(cgiGet(edtObrCiuuTit_Internalname), ",", "."));
                    n880ObrCiuuTit = false;
                    AssignAttri("", false, "A880ObrCiuuTit", StringUtil.LTrimStr(A880ObrCiuuTit, 10, 0));
                }
                if (context.localUtil.CToN(cgiGet(edtObrForma_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrForma_Internalname), ",", ".") > 9) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRFORMA");
                    AnyError = 1;
                    GX_FocusControl = edtObrForma_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A881ObrForma = 0;
                    n881ObrForma = false;
                    AssignAttri("", false, "A881ObrForma", StringUtil.Str(A881ObrForma, 1, 0));
                } else {
                    A881ObrForma = (short)(context.localUtil.CToN(cgiGet(edtObrForma_Internalname), ",", "."));
                    n881ObrForma = false;
                    AssignAttri("", false, "A881ObrForma", StringUtil.Str(A881ObrForma, 1, 0));
                }
                A882ObrDigCont = cgiGet(edtObrDigCont_Internalname);
                n882ObrDigCont = false;
                AssignAttri("", false, "A882ObrDigCont", A882ObrDigCont);
                // The combo's CurrentValue and the attribute are both set from the same posted
                // value, so the control and the attribute stay in step.
                cmbObrDeparta.CurrentValue = cgiGet(cmbObrDeparta_Internalname);
                A883ObrDeparta = cgiGet(cmbObrDeparta_Internalname);
                n883ObrDeparta = false;
                AssignAttri("", false, "A883ObrDeparta", A883ObrDeparta);
                A884ObrPinFoce = cgiGet(edtObrPinFoce_Internalname);
                n884ObrPinFoce = false;
                AssignAttri("", false, "A884ObrPinFoce", A884ObrPinFoce);
                A885ObrEMail = cgiGet(edtObrEMail_Internalname);
                n885ObrEMail = false;
                AssignAttri("", false, "A885ObrEMail", A885ObrEMail);
                A886ObrPerCont = cgiGet(edtObrPerCont_Internalname);
                n886ObrPerCont = false;
                AssignAttri("", false, "A886ObrPerCont", A886ObrPerCont);
                // The decimal fields keep two decimals. ObrPorAUC and ObrPorAucP accept 0 to 99.99
                // and ObrPorCCM accepts 0 to 999.99, so an ObrPorAUC of 100 is rejected and stored
                // as 0 while 99.5 is kept.
                if (context.localUtil.CToN(cgiGet(edtObrPorAUC_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrPorAUC_Internalname), ",", ".") > 99.99m) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRPORAUC");
                    AnyError = 1;
                    GX_FocusControl = edtObrPorAUC_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A887ObrPorAUC = 0;
                    n887ObrPorAUC = false;
                    AssignAttri("", false, "A887ObrPorAUC", StringUtil.LTrimStr(A887ObrPorAUC, 5, 2));
                } else {
                    A887ObrPorAUC = context.localUtil.CToN(cgiGet(edtObrPorAUC_Internalname), ",", ".");
                    n887ObrPorAUC = false;
                    AssignAttri("", false, "A887ObrPorAUC", StringUtil.LTrimStr(A887ObrPorAUC, 5, 2));
                }
                if (context.localUtil.CToN(cgiGet(edtObrPorCCM_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrPorCCM_Internalname), ",", ".") > 999.99m) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRPORCCM");
                    AnyError = 1;
                    GX_FocusControl = edtObrPorCCM_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A888ObrPorCCM = 0;
                    n888ObrPorCCM = false;
                    AssignAttri("", false, "A888ObrPorCCM", StringUtil.LTrimStr(A888ObrPorCCM, 6, 2));
                } else {
                    A888ObrPorCCM = context.localUtil.CToN(cgiGet(edtObrPorCCM_Internalname), ",", ".");
                    n888ObrPorCCM = false;
                    AssignAttri("", false, "A888ObrPorCCM", StringUtil.LTrimStr(A888ObrPorCCM, 6, 2));
                }
                if (context.localUtil.CToN(cgiGet(edtObrPorAucP_Internalname), ",", ".") < 0 || context.localUtil.CToN(cgiGet(edtObrPorAucP_Internalname), ",", ".") > 99.99m) {
                    GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "OBRPORAUCP");
                    AnyError = 1;
                    GX_FocusControl = edtObrPorAucP_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    wbErr = true;
                    A889ObrPorAucP = 0;
                    n889ObrPorAucP = false;
                    AssignAttri("", false, "A889ObrPorAucP", StringUtil.LTrimStr(A889ObrPorAucP, 5, 2));
                } else {
                    A889ObrPorAucP = context.localUtil.CToN(cgiGet(edtObrPorAucP_Internalname), ",", ".");
                    n889ObrPorAucP = false;
                    AssignAttri("", false, "A889ObrPorAucP", StringUtil.LTrimStr(A889ObrPorAucP, 5, 2));
                }
                // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
                // The hash posted in "hsh" must match a hash of the salt and the formatted mode
                // under that key. The check is made only when the key equals its Z value or the
                // mode is INS. On a mismatch the error is logged, a 403 page is written, AnyError
                // is set, and the method returns before standaloneNotModal runs.
                GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                forbiddenHiddens = new GeneXus.Utils.GXProperties();
                forbiddenHiddens.Add("hshsalt", "hshTObras");
                forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
                hsh = cgiGet( "hsh");
                if ( ( ( StringUtil.StrCmp(A866ObrId, Z866ObrId) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                {
                   GXUtil.WriteLogError("tobras:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                   GxWebError = 1 ;
                   context.HttpContext.Response.StatusDescription = StringUtil.Str( 403, 3, 0) ;
                   context.HttpContext.Response.StatusCode = 403;
                   context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                   context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                   context.WriteHtmlText( "<p /><hr />") ;
                   GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( 403, 3, 0));
                   AnyError = 1 ;
                   return  ;
                }
                // Once the posted values are in place, only the non-modal setup runs on a POST.
                standaloneNotModal( ) ;
              }
            else
            {
               standaloneNotModal( ) ;
               // In "viewer" mode, the record named by the ObrId parameter is loaded for display.
               // Gx_mode is set to DSP before getEqualNoModal and again after it, so the final
               // mode is DSP whatever the load left. Buttons are then disabled for display and the
               // modal setup runs.
               if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "viewer")==0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A866ObrId = GetPar( "ObrId");
                  AssignAttri("", false, "A866ObrId", A866ObrId);
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  standaloneModal( ) ;
               }
            }
        }

        protected void Process() {
            if (GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0) {
               // The event name's first character is its type. Names of type "M" are passed over.
               // For type "E", a trailing "." marks a button event and is stripped before
               // matching. For example, "EENTER." gives type "E", then "ENTER." ends in ".", so
               // "ENTER" is matched. ENTER and CHECK are skipped in DSP mode, while the navigation
               // buttons, SELECT and GET run in every mode.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! IsDsp() )
                              {
                                 btn_enter( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_first( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_previous( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_next( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_last( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_select( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                           {
                              context.wbHandled = 1;
                              btn_get( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! IsDsp() )
                              {
                                 btn_Check( ) ;
                              }
                           }
                        }
                     }
                     // Any event whose type is not "M" is marked handled, including one that
                     // matched no button.
                     context.wbHandled = 1;
                  }
               }
            }
        }

        protected void AfterTrn() {
            // This step runs only once trnEnded is 1. A non-blank end message is shown, the flag
            // is reset, and both setup steps rerun; in insert mode they run a second time after
            // InitAll1Q62. endTrnMsgTxt is cleared on every call, so a message is shown at most
            // once.
            if (trnEnded == 1) {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
               {
                  GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
               }
               trnEnded = 0;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( IsIns( )  )
               {
                  /* Clear variables for new insert */
                  InitAll1Q62( ) ;
                  standaloneNotModal( ) ;
                  standaloneModal( ) ;
               }
            }
            endTrnMsgTxt = "";
        }

        public override string ToString() {
            return "";
        }

        /// <summary>
        /// No content info is provided; callers always receive null.
        /// </summary>
        public GxContentInfo GetContentInfo() {
            return null;
        }

        protected void disable_std_buttons() {
            // The delete button is hidden in every mode. In DSP mode the enter button is hidden as
            // well, and in DSP or DLT mode the attributes are disabled through
            // DisableAttributes1Q62. Each visibility change is sent to the client with AssignProp.
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
            if ( IsDsp() || IsDlt() )
            {
               bttBtn_delete_Visible = 0;
               AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
               if ( IsDsp( ) )
               {
                  bttBtn_enter_Visible = 0;
                  AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
               }
               DisableAttributes1Q62( ) ;
            }
        }

        protected void set_caption() {
            // A message is added only when IsConfirmed is 1 and AnyError is 0: GXM_confdelete in
            // delete mode and GXM_mustconfirm in any other mode.
            if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
               }
            }
        }

        protected void CONFIRM_1Q0() {
            // Validation is a chain in which each step needs AnyError to still be 0.
            // BeforeValidate1Q62 runs first. Then, in DLT mode, the delete controls run; otherwise
            // the extended-table check runs and its cursors are closed. Finally IsConfirmed is set
            // to 1 and sent to the client before ConfirmValues1Q0 runs, so an error at any stage
            // leaves IsConfirmed unchanged.
            BeforeValidate1Q62( ) ;
            if ( AnyError == 0 )
            {
               if ( IsDlt( ) )
               {
                  OnDeleteControls1Q62( ) ;
               }
               else
               {
                  CheckExtendedTable1Q62( ) ;
                  CloseExtendedTableCursors1Q62( ) ;
               }
            }
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
            }
            if ( AnyError == 0 )
            {
               ConfirmValues1Q0( ) ;
            }
        }

        /// <summary>
        /// This method is empty, so calling it changes no caption or state.
        /// </summary>
        protected void ResetCaption1Q0() {
        }

    }

}
