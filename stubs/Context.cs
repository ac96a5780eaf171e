/*
 * Stand-in for the runtime's request context (not served by any registry here): the HTTP request
 * and response through System.Web, cookies, output, messages, number parsing, the data stores of
 * the request and the values that an Ajax answer carries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Resources;
using Newtonsoft.Json.Linq;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int handle { get; }
      List<IGxDataStore> DataStores { get; }
      HttpContext HttpContext { get; set; }
      GxHttpResponse GX_webresponse { get; }
      msglist GX_msglist { get; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool OutputEnabled { get; set; }
      bool AjaxRequest { get; set; }
      IGxDataStore GetDataStore(string name);
      void CommitDataStores(string objName, IDataStoreProvider provider);
      void RollbackDataStores(string objName, IDataStoreProvider provider);
      void CloseConnections();
      string GetCookie(string name);
      void SetCookie(string name, string value);
      string GetRequestMethod();
      string GetRequestQueryString();
      void WriteHtmlText(string text);
      string GetMessage(string id, string arg);
      void SetDefaultTheme(string theme);
      bool isAjaxRequest();
      bool isSpaRequest();
      bool ExposeMetadata();
      bool IsLocalStorageSupported();
      void PushCurrentUrl();
      bool WillRedirect();
      void Redirect(string url);
      void DispatchAjaxCommands();
      void AssignAttri(string name, string value);
      void AssignProp(string control, string property, string value);
      void AssignHidden(string name, string value);
      string getJSONResponse();
   }

   public class GxContext : IGxContext
   {
      private static int lastHandle;
      private readonly Dictionary<string, string> newCookies = new Dictionary<string, string>();
      private readonly JObject attributes = new JObject();
      private readonly JObject properties = new JObject();
      private readonly JObject hiddens = new JObject();
      private string redirectTo = "";

      public GxContext() : this(System.Threading.Interlocked.Increment(ref lastHandle), new List<IGxDataStore>(), System.Web.HttpContext.Current)
      {
      }

      public GxContext(int handle, List<IGxDataStore> dataStores, HttpContext httpContext)
      {
         this.handle = handle;
         DataStores = dataStores;
         HttpContext = httpContext;
         GX_msglist = new msglist();
         localUtil = new LocalUtil();
         wjLoc = "";
         OutputEnabled = true;
      }

      public int handle { get; private set; }
      public List<IGxDataStore> DataStores { get; private set; }
      public HttpContext HttpContext { get; set; }
      public GxHttpResponse GX_webresponse { get { return new GxHttpResponse(HttpContext.Response); } }
      public msglist GX_msglist { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public bool OutputEnabled { get; set; }
      public bool AjaxRequest { get; set; }

      public IGxDataStore GetDataStore(string name)
      {
         return DataStores.Find(ds => string.Equals(ds.Name, name, StringComparison.OrdinalIgnoreCase));
      }

      public void CommitDataStores(string objName, IDataStoreProvider provider)
      {
         DataStores.ForEach(ds => ds.Commit());
      }

      public void RollbackDataStores(string objName, IDataStoreProvider provider)
      {
         DataStores.ForEach(ds => ds.Rollback());
      }

      public void CloseConnections()
      {
         DataStores.ForEach(ds => ds.Close());
      }

      public string GetCookie(string name)
      {
         if (newCookies.ContainsKey(name))
            return newCookies[name];
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public void SetCookie(string name, string value)
      {
         newCookies[name] = value;
         HttpContext.Response.Cookies.Add(new HttpCookie(name, value) { HttpOnly = true, Path = "/" });
      }

      public string GetRequestMethod()
      {
         return HttpContext.Request.HttpMethod;
      }

      public string GetRequestQueryString()
      {
         return HttpContext.Request.Url.Query.TrimStart('?');
      }

      public void WriteHtmlText(string text)
      {
         if (OutputEnabled)
            HttpContext.Response.Output.Write(text);
      }

      public string GetMessage(string id, string arg)
      {
         return GxMessages.Get(id).Replace("%1", arg);
      }

      /* The page of this stand-in uses no theme and keeps no history of addresses. */
      public void SetDefaultTheme(string theme)
      {
      }

      public bool isAjaxRequest()
      {
         return AjaxRequest;
      }

      /* This runtime serves no single-page client. */
      public bool isSpaRequest()
      {
         return false;
      }

      public bool ExposeMetadata()
      {
         return false;
      }

      public bool IsLocalStorageSupported()
      {
         return false;
      }

      public void PushCurrentUrl()
      {
      }

      public bool WillRedirect()
      {
         return !string.IsNullOrEmpty(wjLoc);
      }

      public void Redirect(string url)
      {
         if (AjaxRequest)
            redirectTo = url;
         else
            HttpContext.Response.Redirect(url, false);
      }

      public void DispatchAjaxCommands()
      {
         OutputEnabled = true;
         WriteHtmlText(getJSONResponse());
      }

      public void AssignAttri(string name, string value)
      {
         attributes[name] = value;
      }

      public void AssignProp(string control, string property, string value)
      {
         if (properties[control] == null)
            properties[control] = new JObject();
         properties[control][property] = value;
      }

      public void AssignHidden(string name, string value)
      {
         hiddens[name] = value;
      }

      public string getJSONResponse()
      {
         JObject rsp = new JObject();
         rsp["gxValues"] = attributes;
         rsp["gxProps"] = properties;
         rsp["gxHiddens"] = hiddens;
         rsp["gxMessages"] = GX_msglist.ToJson();
         if (redirectTo.Length > 0)
            rsp["gxRedirect"] = redirectTo;
         return rsp.ToString(Newtonsoft.Json.Formatting.None);
      }
   }

   public class LocalUtil
   {
      /* Reads a number written with decSep as decimal separator and thousandSep between
         thousands; what is not a number reads as 0. */
      public decimal CToN(string value, string decSep, string thousandSep)
      {
         string s = (value ?? "").Trim();
         if (thousandSep.Length > 0)
            s = s.Replace(thousandSep, "");
         s = s.Replace(decSep, ".");
         decimal n;
         return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n) ? n : 0;
      }

      /* Picture "@!" writes the text in upper case. */
      public string Format(string value, string picture)
      {
         value = value ?? "";
         // Only a picture that contains "!" changes anything here, and it upper-cases the whole
         // text; every other picture returns the text unchanged. GeneXus pictures also cover forms
         // such as "ZZZ9", which this stub does not apply.
         return picture.Contains("!") ? value.ToUpperInvariant() : value;
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpResponse
   {
      private readonly HttpResponse response;

      public GxHttpResponse(HttpResponse response)
      {
         this.response = response;
      }

      public void AppendHeader(string name, string value)
      {
         response.AppendHeader(name, value);
      }
   }
}

namespace GeneXus.Messaging
{
   /* The messages of a request: text, code, type (0 information, 1 error) and the control it
      speaks of. */
   public class msglist
   {
      private class Item
      {
         public string Text, Id, Att;
         public int Type;
      }

      private readonly List<Item> items = new List<Item>();

      public int DisplayMode { get; set; }
      public int ItemCount { get { return items.Count; } }

      public void addItem(string text, int type)
      {
         addItem(text, "", type, "", false);
      }

      public void addItem(string text, int type, string att)
      {
         addItem(text, "", type, att, false);
      }

      public void addItem(string text, int type, string att, bool toClient)
      {
         addItem(text, "", type, att, toClient);
      }

      public void addItem(string text, string id, int type, string att)
      {
         addItem(text, id, type, att, false);
      }

      public void addItem(string text, string id, int type, string att, bool toClient)
      {
         items.Add(new Item { Text = text, Id = id, Type = type, Att = att });
      }

      public string getItemText(int i)
      {
         return items[i].Text;
      }

      public int getItemType(int i)
      {
         return items[i].Type;
      }

      public JArray ToJson()
      {
         JArray a = new JArray();
         foreach (Item item in items)
            a.Add(new JObject { { "text", item.Text }, { "id", item.Id }, { "type", item.Type }, { "att", item.Att } });
         return a;
      }
   }
}

namespace GeneXus.Resources
{
   /* The wording of the messages that the form asks for by id; "%1" stands for the argument. */
   public static class GxMessages
   {
      private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
      {
         { "GXM_badnum", "Invalid number" },
         { "GXM_keynfound", "No record was found with that key" },
         { "GXM_getbeforeupd", "Get the record before you change its key" },
         { "GXM_getbeforedlt", "Get the record before you delete it" },
         { "GXM_noupdate", "A record with that key already exists" },
         { "GXM_recdeleted", "The record was deleted by another user" },
         { "GXM_norectobrow", "There are no more records" },
         { "GXM_lock", "%1 is locked by another user" },
         { "GXM_waschg", "%1 was changed by another user" },
         { "GXM_sucadded", "The record was added" },
         { "GXM_sucupdated", "The record was updated" },
         { "GXM_sucdeleted", "The record was deleted" },
         { "GXM_unexp", "Unexpected error" },
         { "GXM_confdelete", "Confirm to delete the record" },
         { "GXM_mustconfirm", "Confirm the data" },
      };

      public static string Get(string id)
      {
         string text;
         return texts.TryGetValue(id, out text) ? text : id;
      }
   }
}
