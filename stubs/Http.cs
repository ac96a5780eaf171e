/*
 * Stand-in for the runtime's web objects (not served by any registry here). GXDataArea is the
 * IHttpHandler that the host calls: it attaches the request to the context, starts a session
 * (the cookie GX_SESSION_ID) when a GET comes without a valid one, drops an invalid one from
 * any other request, and runs webExecute; a request whose first URL parameter is gxfullajaxEvt
 * or gxajaxEvt instead runs the handler that the posted event's metadata names and answers JSON,
 * unless the handler refused it. GXMasterPage, GXWebForm and GXMeta are the page around a data
 * area.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Web.Security;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
   public class GXDataArea : IHttpHandler
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      public GXMasterPage MasterPageObj;
      private string[] parms;
      private int nextPar;
      private bool ajaxCallMode;
      private bool fullAjaxMode;
      private bool jsOutputEnabled = true;
      private readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      public msglist GX_msglist { get { return context.GX_msglist; } }

      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext httpContext)
      {
         context.HttpContext = httpContext;
         string session = context.GetCookie("GX_SESSION_ID");
         if (!SessionKey.IsValid(session) && (session.Length > 0 || context.GetRequestMethod() == "GET"))
            context.SetCookie("GX_SESSION_ID", context.GetRequestMethod() == "GET" ? SessionKey.NewCookieValue() : "");
         string first = GetFirstPar("");
         if (first == "gxfullajaxEvt" || first == "gxajaxEvt")
            ExecuteAjaxEvent(first == "gxfullajaxEvt");
         else
            webExecute();
      }

      /* Runs the handler that the metadata of the posted event (_EventName "E<event>.") names,
         with each iparm's variable set from its posted field, and answers the JSON response. */
      private void ExecuteAjaxEvent(bool fullAjax)
      {
         fullAjaxMode = fullAjax;
         setAjaxCallMode();
         createObjects();
         initialize();
         initialize_properties();
         InitializeDynEvents();
         string evt = cgiGet("_EventName");
         evt = evt.Length > 2 ? evt.Substring(1, evt.Length - 2) : "";
         if (!SupportAjaxEvent() || !IsValidAjaxCall(true) || !eventMetadata.ContainsKey(evt))
         {
            context.HttpContext.Response.StatusCode = 403;
            return;
         }
         JObject metadata = JObject.Parse(eventMetadata[evt]);
         foreach (JObject iparm in metadata["iparms"])
         {
            if (iparm["av"] == null)
               continue;
            FieldInfo field = GetType().GetField((string)iparm["av"], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            field.SetValue(this, Convert.ChangeType(cgiGet((string)iparm["fld"]), field.FieldType));
         }
         GetType().GetMethod((string)metadata["handler"], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this, null);
         if (context.HttpContext.Response.StatusCode >= 400)
         {
            cleanup();
            return;
         }
         context.HttpContext.Response.ContentType = "application/json";
         context.OutputEnabled = true;
         context.WriteHtmlText(context.getJSONResponse());
         cleanup();
      }

      public virtual void webExecute() { }
      protected virtual void createObjects() { }
      public virtual void initialize() { }
      public virtual void initialize_properties() { }
      public virtual void InitializeDynEvents() { }
      public virtual void cleanup() { }
      public virtual bool SupportAjaxEvent() { return false; }
      public virtual string AjaxOnSessionTimeout() { return ""; }

      /* What the master page calls: the events of the request, the head, and the content with
         its closing hidden fields. */
      public virtual void DispatchEvents() { }
      public virtual void RenderHtmlHeaders() { }
      public virtual void RenderHtmlContent() { }

      public void setEventMetadata(string evt, string metadata)
      {
         eventMetadata[evt] = (eventMetadata.ContainsKey(evt) ? eventMetadata[evt] : "") + metadata;
      }

      public string cgiGet(string name)
      {
         return context.HttpContext.Request.Form[name] ?? "";
      }

      public void SetQueryString(string query)
      {
         query = (query ?? "").TrimStart('?');
         parms = query.Length == 0 ? new string[0] : query.Split(',');
         for (int i = 0; i < parms.Length; i++)
            parms[i] = HttpUtility.UrlDecode(parms[i]);
         nextPar = 0;
      }

      public string GetFirstPar(string name)
      {
         if (parms == null)
            SetQueryString(context.GetRequestQueryString());
         nextPar = 0;
         return GetNextPar();
      }

      public string GetNextPar()
      {
         return nextPar < parms.Length ? parms[nextPar++] : "";
      }

      public string GetPar(string name)
      {
         return GetNextPar();
      }

      public string Decrypt64(string value, string key)
      {
         return Crypto.Decrypt64(value, key);
      }

      public string UriDecrypt64(string value, string key)
      {
         return Crypto.UriDecrypt64(value, key);
      }

      /* An Ajax call may carry its first parameter encrypted with the session key, followed by
         its checksum; anything else is taken as it is. */
      public string DecryptAjaxCall(string value)
      {
         string plain = Crypto.UriDecrypt64(value, Crypto.Decrypt64(context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey()));
         string body = GeneXus.Utils.StringUtil.Left(plain, plain.Length - 6);
         return plain.Length > 6 && GeneXus.Utils.StringUtil.Right(plain, 6) == Crypto.CheckSum(body, 6) ? body : value;
      }

      /* An Ajax call needs the session that the cookie GX_SESSION_ID carries. */
      public bool IsValidAjaxCall(bool insideAjaxCall)
      {
         if (!insideAjaxCall || SessionKey.IsValid(context.GetCookie("GX_SESSION_ID")))
            return true;
         context.HttpContext.Response.StatusCode = 403;
         return false;
      }

      public void ValidateSpaRequest()
      {
         /* This runtime serves no single-page client, so there is nothing to validate. */
      }

      public void AssignAttri(string prefix, bool sendAjax, string name, string value)
      {
         context.AssignAttri(prefix + name, value);
      }

      public void AssignProp(string prefix, bool sendAjax, string control, string property, string value, bool sendToClient)
      {
         context.AssignProp(prefix + control, property, value);
      }

      public void AddString(string text)
      {
         context.WriteHtmlText(text);
      }

      public void flushBuffer()
      {
         context.HttpContext.Response.Output.Flush();
      }

      public void enableOutput() { context.OutputEnabled = true; }
      public void disableOutput() { context.OutputEnabled = false; }
      public bool isJsOutputEnabled() { return jsOutputEnabled; }
      public void enableJsOutput() { jsOutputEnabled = true; }
      public void disableJsOutput() { jsOutputEnabled = false; }
      public bool isAjaxCallMode() { return ajaxCallMode; }
      public bool isFullAjaxMode() { return fullAjaxMode; }

      public void setAjaxCallMode()
      {
         ajaxCallMode = true;
         context.AjaxRequest = true;
      }

      public void setAjaxEventMode()
      {
         setAjaxCallMode();
      }
   }

   public abstract class GXMasterPage
   {
      public IGxContext context;
      protected GXDataArea DataArea;

      protected GXMasterPage(IGxContext context)
      {
         this.context = context;
      }

      public void setDataArea(GXDataArea dataArea, bool isSpa)
      {
         DataArea = dataArea;
      }

      public abstract void webExecute();
   }

   public class GXMeta
   {
      private readonly List<string[]> items = new List<string[]>();

      public void addItem(string name, string content, int type)
      {
         items.Add(new string[] { name, content });
      }

      public string ToHtml()
      {
         string html = "";
         foreach (string[] item in items)
            html += "<meta name=\"" + HttpUtility.HtmlAttributeEncode(item[0]) + "\" content=\"" + HttpUtility.HtmlAttributeEncode(item[1]) + "\"/>";
         return html;
      }
   }

   public class GXWebForm
   {
      public GXWebForm()
      {
         Meta = new GXMeta();
      }

      public string Caption { get; set; }
      public GXMeta Meta { get; private set; }
      public string Headerrawhtml { get; set; }
      public string Background { get; set; }
      public int Textcolor { get; set; }
      public int Backcolor { get; set; }
   }
}

namespace GeneXus.Utils
{
   /* What a web object tells of its content; the form has none to tell. */
   public class GxContentInfo
   {
   }
}
