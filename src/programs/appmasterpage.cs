/*
 * Wraps the page of a data-area object in a fixed HTML frame. It runs the object's start event and
 * dispatches its events on POST. It then writes the object's headers, form, a title heading and
 * content inside MasterPage divs, and closes the form, body and html.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class appmasterpage : GXMasterPage
   {
      public appmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput( ) ;
         }
         // A nonzero result stops here, so no events are dispatched and none of the frame is
         // written.
         if ( getDataAreaObject().ExecuteStartEvent( ) != 0 )
         {
            return  ;
         }
         // StrCmp returns 0 on equality, so events are dispatched only for POST requests.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            getDataAreaObject().DispatchEvents( ) ;
         }
         getDataAreaObject().RenderHtmlHeaders( ) ;
         getDataAreaObject().RenderHtmlOpenForm( ) ;
         context.WriteHtmlText( "<div class=\"MasterPage\">") ;
         context.WriteHtmlText( "<div class=\"MasterHeader\"><h1>"+StringUtil.RTrim( getDataAreaObject().GetPgmdesc( ))+"</h1></div>") ;
         context.WriteHtmlText( "<div class=\"MasterContent\">") ;
         getDataAreaObject().RenderHtmlContent( ) ;
         // Closes MasterContent and then MasterPage, the reverse of the order they were opened.
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</div>") ;
         getDataAreaObject().RenderHtmlCloseForm( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override void master_styles( )
      {
         /* Without the GeneXus scripts nothing fades the page in: it is shown at once. */
         context.WriteHtmlTextNl( "<style type=\"text/css\">body.Form{-moz-opacity:1 !important;opacity:1 !important;}</style>") ;
      }
   }

}
