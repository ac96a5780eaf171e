/*
 * The application's master page: it runs the events of its data area, then writes the page
 * around the data area's content: the head, the form that posts back to the same address, the
 * content with its closing hidden fields, and the messages of the request.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public class appmasterpage : GXMasterPage
   {
      public appmasterpage( IGxContext context ) : base(context)
      {
      }

      public override void webExecute( )
      {
         DataArea.DispatchEvents( ) ;
         if ( context.HttpContext.Response.StatusCode >= 400 )
         {
            /* The data area refused the request and wrote its answer. */
            return  ;
         }
         context.WriteHtmlText( "<!DOCTYPE html><html>") ;
         DataArea.RenderHtmlHeaders( ) ;
         context.WriteHtmlText( "<form method=\"post\" action=\""+HttpUtility.HtmlAttributeEncode( context.HttpContext.Request.RawUrl)+"\">") ;
         DataArea.RenderHtmlContent( ) ;
         context.WriteHtmlText( "<div id=\"gxErrorViewer\">") ;
         for ( int i = 0 ; i < DataArea.GX_msglist.ItemCount ; i++ )
         {
            context.WriteHtmlText( "<div class=\""+((DataArea.GX_msglist.getItemType(i)==1) ? "ErrorViewer" : "InfoViewer")+"\">"+HttpUtility.HtmlEncode( DataArea.GX_msglist.getItemText(i))+"</div>") ;
         }
         context.WriteHtmlText( "</div></form></body></html>") ;
      }
   }
}
