/* Stand-in for the GeneXus runtime (GxClasses): the context of a request (output, cookies, session, messages,
   data stores, AJAX response), written from its callers in src/. Not the GeneXus implementation. */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int handle { get; }
      List<IGxDataStore> DataStores { get; set; }
      HttpContext HttpContext { get; set; }
      HttpAjaxContext httpAjaxContext { get; }
      GxHttpResponse GX_webresponse { get; }
      msglist GX_msglist { get; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string pgm );
      void RollbackDataStores( string pgm );
      void CloseConnections( );
      IGxSession GetSession( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
      string GetRequestMethod( );
      string GetMessage( string code, string lang );
      string GetMessage( string code, object[] args );
      bool isAjaxRequest( );
      string getJSONResponse( );
      void Redirect( string url );
      void DispatchAjaxCommands( );
      void WriteHtmlText( string text );
      void WriteHtmlTextNl( string text );
      void SendWebValue( string text );
      void CloseHtmlHeader( );
      void skipLines( int lines );
      void AddJavascriptSource( string file, string query );
      string BuildHTMLColor( int color );
      string convertURL( string url );
      bool isSmartDevice( );
      string GetBuildNumber( int build );
      void SetDefaultTheme( string theme );
      string GetTheme( );
      string GetButtonType( );
   }

   /* What all the contexts of one request share: the master page gets its own context over the same request. */
   public class GxRequestState
   {
      public bool OutputDisabled;
      public bool AjaxCallMode;
      public bool AjaxEventMode;
      public msglist Messages = new msglist();
      public GXWebRow SendingRow;
      public Dictionary<string, object> Values = new Dictionary<string, object>();
      public Dictionary<string, Dictionary<string, object>> Props = new Dictionary<string, Dictionary<string, object>>();
   }

   public class GxContext : IGxContext
   {
      private HttpContext httpContext;
      private GxRequestState state;
      private string theme = "";
      public int handle { get; private set; }
      public List<IGxDataStore> DataStores { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public string wjLoc { get; set; } = "";
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }

      public GxContext( )
      {
         httpContext = System.Web.HttpContext.Current;
      }

      public GxContext( int handle, List<IGxDataStore> dataStores, HttpContext httpContext )
      {
         this.handle = handle;
         DataStores = dataStores;
         this.httpContext = httpContext;
      }

      public HttpContext HttpContext
      {
         get { return httpContext; }
         set { httpContext = value; state = null; }
      }

      public GxRequestState State
      {
         get
         {
            if ( state == null )
            {
               state = httpContext.Items["GxRequestState"] as GxRequestState;
               if ( state == null )
               {
                  state = new GxRequestState();
                  httpContext.Items["GxRequestState"] = state;
               }
            }
            return state;
         }
      }

      public HttpAjaxContext httpAjaxContext => new HttpAjaxContext( State);
      public GxHttpResponse GX_webresponse => new GxHttpResponse( httpContext.Response);
      public msglist GX_msglist => State.Messages;

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores?.Find( ds => string.Equals( ds.Name, name, StringComparison.OrdinalIgnoreCase));
      }

      public void CommitDataStores( string pgm )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Commit();
      }

      public void RollbackDataStores( string pgm )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Rollback();
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Close();
      }

      public IGxSession GetSession( )
      {
         return new GxWebSession( httpContext.Session);
      }

      public string GetCookie( string name )
      {
         if ( Array.IndexOf( httpContext.Response.Cookies.AllKeys, name) >= 0 )
            return httpContext.Response.Cookies[name].Value ?? "";
         return httpContext.Request.Cookies[name]?.Value ?? "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         HttpCookie cookie = new HttpCookie( name, value) { HttpOnly = true, Secure = secure != 0 };
         if ( !string.IsNullOrEmpty( path) )
            cookie.Path = path;
         if ( expires != DateTime.MinValue )
            cookie.Expires = expires;
         if ( !string.IsNullOrEmpty( domain) )
            cookie.Domain = domain;
         httpContext.Response.Cookies.Add( cookie);
         return 0;
      }

      public string GetRequestMethod( )
      {
         return httpContext.Request.HttpMethod;
      }

      /// <summary>
      /// This stub ignores lang and returns GxMessages' fixed text, or the code itself when the
      /// code is unknown; the GeneXus runtime picks the message text for the given language.
      /// </summary>
      public string GetMessage( string code, string lang )
      {
         return GxMessages.Get( code);
      }

      public string GetMessage( string code, object[] args )
      {
         return GxMessages.Get( code, args);
      }

      public bool isAjaxRequest( )
      {
         return State.AjaxCallMode || State.AjaxEventMode;
      }

      public string getJSONResponse( )
      {
         httpContext.Response.ContentType = "application/json";
         List<object> messages = new List<object>();
         foreach ( msglist.Item item in State.Messages.Items )
            messages.Add( new Dictionary<string, object> { { "id", item.Id }, { "text", item.Text }, { "type", item.Type }, { "att", item.Att } });
         return new JavaScriptSerializer().Serialize( new Dictionary<string, object> { { "gxValues", State.Values }, { "gxProps", State.Props }, { "gxMessages", messages } });
      }

      public void Redirect( string url )
      {
         httpContext.Response.Redirect( url, false);
      }

      public void DispatchAjaxCommands( )
      {
         /* The only command this stand-in sends is the redirect, already in the HTTP response. */
      }

      public void WriteHtmlText( string text )
      {
         if ( !State.OutputDisabled )
            httpContext.Response.Write( text);
      }

      public void WriteHtmlTextNl( string text )
      {
         WriteHtmlText( text + "\n");
      }

      public void SendWebValue( string text )
      {
         WriteHtmlText( HttpUtility.HtmlEncode( text));
      }

      public void CloseHtmlHeader( )
      {
         WriteHtmlTextNl( "</head>");
      }

      public void skipLines( int lines )
      {
         WriteHtmlText( new string( '\n', lines));
      }

      public void AddJavascriptSource( string file, string query )
      {
         WriteHtmlTextNl( "<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode( file + query) + "\"></script>");
      }

      public string BuildHTMLColor( int color )
      {
         return "#" + ( color & 0xFFFFFF ).ToString( "X6");
      }

      public string convertURL( string url )
      {
         return url;
      }

      /// <summary>
      /// Always false in this stub, whatever the client; the GeneXus runtime decides from the
      /// request's user agent.
      /// </summary>
      public bool isSmartDevice( )
      {
         return false;
      }

      public string GetBuildNumber( int build )
      {
         return build.ToString();
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      public string GetTheme( )
      {
         return theme;
      }

      public string GetButtonType( )
      {
         return "submit";
      }
   }

   public class HttpAjaxContext
   {
      private GxRequestState state;

      public HttpAjaxContext( GxRequestState state )
      {
         this.state = state;
      }

      public void ajax_rsp_assign_attri( string cmpContext, bool sendAjax, string name, string value )
      {
         state.Values[name] = value;
      }

      public void ajax_rsp_assign_prop( string cmpContext, bool sendAjax, string control, string property, string value )
      {
         if ( !state.Props.ContainsKey( control ?? "") )
            state.Props[control ?? ""] = new Dictionary<string, object>();
         state.Props[control ?? ""][property] = value;
      }

      public void ajax_sending_grid_row( GXWebRow row )
      {
         state.SendingRow = row;
      }
   }

   public class GxHttpResponse
   {
      private HttpResponse response;

      public GxHttpResponse( HttpResponse response )
      {
         this.response = response;
      }

      public void AppendHeader( string name, string value )
      {
         response.AppendHeader( name, value);
      }

      public void AddString( string text )
      {
         response.Write( text);
      }
   }
}

namespace GeneXus.Utils
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }

   public class GxWebSession : IGxSession
   {
      private System.Web.SessionState.HttpSessionState session;

      public GxWebSession( System.Web.SessionState.HttpSessionState session )
      {
         this.session = session;
      }

      public string Get( string key )
      {
         return session?[key] as string ?? "";
      }

      public void Set( string key, string value )
      {
         session[key] = value;
      }
   }

   public class msglist
   {
      public class Item
      {
         public string Text, Id, Att;
         public int Type;
      }

      public List<Item> Items = new List<Item>();
      public int DisplayMode { get; set; }

      public void addItem( string text, int type, string att )
      {
         addItem( text, "", type, att);
      }

      public void addItem( string text, string id, int type, string att )
      {
         Items.Add( new Item { Text = text, Id = id, Type = type, Att = att });
      }
   }
}
