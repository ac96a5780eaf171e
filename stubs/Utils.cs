/*
 * Stand-in for the runtime's utilities (not served by any registry here): strings and numbers,
 * logs, encryption through System.Security.Cryptography, property sets, the combo box, the HTML
 * controls that the form draws, and loading a class by name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int StrCmp(string a, string b)
      {
         return Math.Sign(string.CompareOrdinal(a ?? "", b ?? ""));
      }

      public static string RTrim(string s)
      {
         return (s ?? "").TrimEnd(' ');
      }

      public static string LTrim(string s)
      {
         return (s ?? "").TrimStart(' ');
      }

      public static int Len(string s)
      {
         return (s ?? "").Length;
      }

      public static string Left(string s, int n)
      {
         s = s ?? "";
         return s.Substring(0, Math.Max(0, Math.Min(n, s.Length)));
      }

      public static string Right(string s, int n)
      {
         s = s ?? "";
         n = Math.Max(0, Math.Min(n, s.Length));
         return s.Substring(s.Length - n);
      }

      /* start counts from 1. */
      public static string Substring(string s, int start, int length)
      {
         return Left(Right(s, Len(s) - start + 1), length);
      }

      public static string Upper(string s)
      {
         return (s ?? "").ToUpperInvariant();
      }

      /* The number with dec decimals, decSep between the integer part and the decimals and
         thousandSep between thousands, right-aligned in length characters. */
      public static string NToC(decimal value, int length, int dec, string decSep, string thousandSep)
      {
         NumberFormatInfo nfi = new NumberFormatInfo { NumberDecimalSeparator = decSep, NumberGroupSeparator = thousandSep, NegativeSign = "-" };
         return Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString((thousandSep.Length > 0 ? "N" : "F") + dec, nfi).PadLeft(length);
      }

      public static string Str(decimal value, int length, int dec)
      {
         return NToC(value, length, dec, ".", "");
      }

      public static string LTrimStr(decimal value, int length, int dec)
      {
         return LTrim(Str(value, length, dec));
      }
   }

   public static class GXUtil
   {
      public static void WriteLog(string message)
      {
         // This stub writes each message to standard error with a timestamp in front; the GeneXus
         // runtime writes its log through its configured logging (log4net) instead, so where this
         // output goes and what it looks like differ from the real runtime.
         Console.Error.WriteLine(DateTime.Now.ToString("s") + " " + message);
      }

      public static void WriteLogError(string message)
      {
         WriteLog("ERROR " + message);
      }

      public static void WriteLogRaw(string message, Object value)
      {
         WriteLog(message + value);
      }

      /* The hash of value, encrypted with key, as the form's hidden field hsh carries it. */
      public static string GetEncryptedHash(string value, string key)
      {
         return Crypto.Encrypt64(Crypto.CheckSum(value, 64), key);
      }

      public static bool CheckEncryptedHash(string value, string hsh, string key)
      {
         return Crypto.Decrypt64(hsh, key) == Crypto.CheckSum(value, 64);
      }
   }

   /* Named values in the order they were added. */
   public class GXProperties
   {
      private readonly JObject values = new JObject();

      public void Add(string name, string value)
      {
         values[name] = value;
      }

      public string ToJSonString()
      {
         return values.ToString(Newtonsoft.Json.Formatting.None);
      }

      public override string ToString()
      {
         return ToJSonString();
      }
   }
}

namespace GeneXus.Encryption
{
   /* AES with a random IV in front of the cipher text, in Base64 (URL-safe for the Uri forms);
      the key is the SHA-256 of the key text. What does not decrypt reads as "". */
   public static class Crypto
   {
      private static readonly string serverKey = ConfigurationManager.AppSettings["ServerKey"] ?? Guid.NewGuid().ToString("N");

      public static string GetServerKey()
      {
         return serverKey;
      }

      public static string CheckSum(string value, int length)
      {
         using (SHA256 sha = SHA256.Create())
         {
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""));
            return BitConverter.ToString(hash).Replace("-", "").Substring(0, length);
         }
      }

      private static Aes Cipher(string key)
      {
         Aes aes = Aes.Create();
         using (SHA256 sha = SHA256.Create())
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
         return aes;
      }

      /// <summary>
      /// This stub encrypts with AES, a random IV, and a key that is the SHA-256 hash of any key
      /// text. GeneXus's Encrypt64 uses Twofish with a 128-bit key given as hexadecimal text. Text
      /// encrypted here therefore can't be read by the real runtime, and the real runtime's text
      /// can't be read here. The same applies to the hash, URI and session-key helpers built on
      /// this method.
      /// </summary>
      public static string Encrypt64(string value, string key)
      {
         using (Aes aes = Cipher(key))
         {
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      public static string Decrypt64(string value, string key)
      {
         try
         {
            byte[] all = Convert.FromBase64String(value ?? "");
            if (all.Length < 32 || all.Length % 16 != 0)
               return "";
            using (Aes aes = Cipher(key))
            {
               byte[] iv = new byte[16];
               Array.Copy(all, iv, 16);
               aes.IV = iv;
               return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16));
            }
         }
         catch (FormatException)
         {
            return "";
         }
         catch (CryptographicException)
         {
            return "";
         }
      }

      public static string UriEncrypt64(string value, string key)
      {
         return Encrypt64(value, key).TrimEnd('=').Replace('+', '-').Replace('/', '_');
      }

      public static string UriDecrypt64(string value, string key)
      {
         string s = (value ?? "").Replace('-', '+').Replace('_', '/');
         return Decrypt64(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='), key);
      }
   }
}

namespace GeneXus.Web.Security
{
   /* The session key that the cookie GX_SESSION_ID carries, encrypted with the server key. */
   public static class SessionKey
   {
      public static string NewCookieValue()
      {
         return Crypto.Encrypt64(Guid.NewGuid().ToString("N"), Crypto.GetServerKey());
      }

      public static bool IsValid(string cookieValue)
      {
         return Crypto.Decrypt64(cookieValue, Crypto.GetServerKey()).Length == 32;
      }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      public static Object GetInstance(string assemblyName, string className, Object[] args)
      {
         Type type = null;
         foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            type = type ?? a.GetType(className);
         type = type ?? Assembly.Load(assemblyName).GetType(className, true);
         return Activator.CreateInstance(type, args);
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXCombobox
   {
      internal readonly List<string[]> Items = new List<string[]>();

      public string Name { get; set; }
      public string WebTags { get; set; }
      public int Enabled { get; set; }
      public int BackColor { get; set; }
      public string CurrentValue { get; set; }
      public int ItemCount { get { return Items.Count; } }

      public void addItem(string value, string description, int index)
      {
         Items.Add(new string[] { value, description });
      }

      /* value when it is one of the items, else the first item's. */
      public string getValidValue(string value)
      {
         foreach (string[] item in Items)
            if (item[0] == GeneXus.Utils.StringUtil.RTrim(value))
               return item[0];
         return Items.Count > 0 ? Items[0][0] : "";
      }

      public string ToJavascriptSource()
      {
         JArray a = new JArray();
         foreach (string[] item in Items)
            a.Add(new JArray(item[0], item[1]));
         return a.ToString(Newtonsoft.Json.Formatting.None);
      }
   }

   /* The HTML controls of a form; each writes through the context, so nothing is written while
      its output is disabled. */
   public static class GxWebStd
   {
      private static string Enc(string s)
      {
         return HttpUtility.HtmlAttributeEncode(s ?? "");
      }

      private static string Disabled(int enabled)
      {
         return enabled == 0 ? " disabled" : "";
      }

      /* A disabled control is not posted: a hidden field posts its value in its place. */
      private static string PostedWhenDisabled(string name, string value, int enabled)
      {
         return enabled == 0 ? "<input type=\"hidden\" name=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"/>" : "";
      }

      public static bool gx_redirect(IGxContext context)
      {
         if (!context.WillRedirect())
            return false;
         context.Redirect(context.wjLoc);
         return true;
      }

      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         context.AssignHidden(name, value ?? "");
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"/>");
      }

      public static void gx_label_ctrl(IGxContext context, string name, string caption)
      {
         context.WriteHtmlText("<label id=\"" + Enc(name) + "\">" + HttpUtility.HtmlEncode(caption) + "</label>");
      }

      public static void gx_single_line_edit(IGxContext context, string name, string value, int enabled)
      {
         context.WriteHtmlText("<input type=\"text\" id=\"" + Enc(name) + "\" name=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"" + Disabled(enabled) + "/>" + PostedWhenDisabled(name, value, enabled));
      }

      public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int enabled)
      {
         context.WriteHtmlText("<select id=\"" + Enc(name) + "\" name=\"" + Enc(name) + "\"" + Disabled(enabled) + ">");
         foreach (string[] item in combo.Items)
            context.WriteHtmlText("<option value=\"" + Enc(item[0]) + "\"" + (item[0] == value ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item[1]) + "</option>");
         context.WriteHtmlText("</select>" + PostedWhenDisabled(name, value, enabled));
      }

      /* A button posts _EventName = "E" + its event + "." */
      public static void gx_button_ctrl(IGxContext context, string name, string caption, string eventName, int visible, int enabled)
      {
         if (visible != 0)
            context.WriteHtmlText("<button type=\"submit\" id=\"" + Enc(name) + "\" name=\"_EventName\" value=\"E" + Enc(eventName) + ".\"" + Disabled(enabled) + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
      }
   }
}

/* Namespaces that the form's using lines name and that hold nothing it calls. */
namespace GeneXus.Http.Client { internal static class NamespaceMarker { } }
namespace GeneXus.Procedure { internal static class NamespaceMarker { } }
namespace GeneXus.Reorg { internal static class NamespaceMarker { } }
namespace GeneXus.Storage { internal static class NamespaceMarker { } }
namespace GeneXus.Web { internal static class NamespaceMarker { } }
namespace GeneXus.Security { internal static class NamespaceMarker { } }
namespace GeneXus.XML { internal static class NamespaceMarker { } }
namespace GeneXus.Objects { internal static class NamespaceMarker { } }
