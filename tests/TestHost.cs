// Test harness: drives cae_alta as the host does (HttpContext over a SimpleWorkerRequest, with a session),
// sets up the database cae_alta_test from src/cae_alta.sql, and parses the forms of returned pages.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace CaeAlta.Tests
{
   // A browser session: ASP.NET session items and the cookies, both kept across calls.
   public class Session
   {
      /// <summary>
      /// Runs cae_alta in-process the way a web host would. Send builds a SimpleWorkerRequest
      /// subclass, wraps it in an HttpContext carrying the Session's state, calls the handler's
      /// ProcessRequest and turns what the request collected into a Response. Session keeps session
      /// items and cookies between calls, so a sequence of Get and Post calls behaves like one
      /// browser. Html rebuilds the fields a browser would post from a returned page, and Db builds
      /// the test database once per run through DbFixture and resets it for each test. Tests run
      /// one at a time because HttpContext.Current and the database are shared by the whole
      /// process.
      /// </summary>
      public readonly HttpSessionStateContainer State = new HttpSessionStateContainer( Guid.NewGuid( ).ToString( "N" ), new SessionStateItemCollection( ), new HttpStaticObjectsCollection( ), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false );
      /// <summary>
      /// Only name and value are kept; Send rebuilds the Cookie header from them and updates them
      /// from each response.
      /// </summary>
      public readonly Dictionary<string, string> Cookies = new Dictionary<string, string>( );
      /// <summary>
      /// Reaches session items through IHttpSessionState, so a test can read or seed values the
      /// page stores.
      /// </summary>
      public object this[string key] { get { return ( (IHttpSessionState)State )[key]; } set { ( (IHttpSessionState)State )[key] = value; } }
   }

   public class Response
   {
      /// <summary>
      /// Status and ContentType are read before the response is flushed; Headers and Body are
      /// filled after.
      /// </summary>
      public int Status;
      public string ContentType, Body;
      public NameValueCollection Headers = new NameValueCollection( );
      public string Location { get { return Headers["Location"]; } }
      /// <summary>
      /// The form is parsed anew on every call, so the returned dictionary can be changed freely,
      /// as Pages.Fill does.
      /// </summary>
      public Dictionary<string, string> Form( ) { return Html.Form( Body ); }
   }

   public static class TestHost
   {
      /// <summary>
      /// Runs once, before the first Get or Post, so every request sees an initialized HttpRuntime.
      /// </summary>
      static TestHost( )
      {
         // Outside a real host System.Web's configuration needs an application path (.appVPath/.appPath, MapPath below);
         // once started it also answers ConfigurationManager, without App.config: put back the system that reads App.config.
         const BindingFlags nps = BindingFlags.NonPublic | BindingFlags.Static;
         // These are non-public members reached by reflection; if one is absent, GetProperty or
         // GetMethod returns null and this constructor throws, which fails every test that uses
         // TestHost.
         object appConfig = typeof( ConfigurationManager ).GetProperty( "ConfigurationSystem", nps ).GetValue( null );
         AppDomain.CurrentDomain.SetData( ".appVPath", "/" );
         AppDomain.CurrentDomain.SetData( ".appPath", AppDomain.CurrentDomain.BaseDirectory );
         // RunClassConstructor forces HttpRuntime's static setup now, while the application path
         // values just set are in place.
         RuntimeHelpers.RunClassConstructor( typeof( HttpRuntime ).TypeHandle );
         typeof( ConfigurationManager ).GetMethod( "ChangeConfigurationSystem", nps ).Invoke( null, new[] { appConfig } );
      }

      public static Response Get( string query, Session s = null )
      {
         // With no body, GetKnownRequestHeader reports neither a content type nor a length.
         return Send( "GET", query, null, s );
      }

      public static Response Post( string query, IDictionary<string, string> form, Session s = null )
      {
         // Keys and values are URL-encoded and joined with '&', and null values post as empty; for
         // example {"A": "x y"} gives "A=x+y".
         string body = string.Join( "&", form.Select( kv => HttpUtility.UrlEncode( kv.Key ) + "=" + HttpUtility.UrlEncode( kv.Value ?? "" ) ) );
         return Send( "POST", query, Encoding.UTF8.GetBytes( body ), s );
      }

      static Response Send( string verb, string query, byte[] body, Session s )
      {
         // Without a session, each call gets a fresh one, so no cookies or session items carry
         // over.
         s = s ?? new Session( );
         var wr = new Request( query, verb, body, string.Join( "; ", s.Cookies.Select( kv => kv.Key + "=" + kv.Value ) ) );
         var ctx = new HttpContext( wr );
         // The test's own container is attached, so session items the page writes survive into the
         // next call that uses the same Session.
         SessionStateUtility.AddHttpSessionStateToContext( ctx, s.State );
         // Set for code under the handler that reads HttpContext.Current, and cleared in finally
         // so a later request never sees this context.
         HttpContext.Current = ctx;
         try
         {
            // A new handler is created for each request, so no page instance state carries between
            // calls.
            IHttpHandler handler = new GeneXus.Programs.cae_alta( );
            handler.ProcessRequest( ctx );
         }
         catch ( ThreadAbortException )
         {
            // Response.End and redirects abort the thread; ResetAbort cancels that, so the test
            // goes on and still reads the response.
            Thread.ResetAbort( );
         }
         finally
         {
            HttpContext.Current = null;
         }
         var r = new Response { Status = ctx.Response.StatusCode, ContentType = ctx.Response.ContentType };
         // Cookies that have expired are removed from the session and all others are stored; a
         // cookie without Expires keeps DateTime.MinValue and is kept.
         foreach ( string name in ctx.Response.Cookies.AllKeys )
         {
            HttpCookie c = ctx.Response.Cookies[name];
            if ( c.Expires != DateTime.MinValue && c.Expires < DateTime.Now )
               s.Cookies.Remove( name );
            else
               s.Cookies[name] = c.Value;
         }
         // Flush pushes the buffered headers and body through Request's Send methods into Headers
         // and Output; before it, both may still be empty.
         ctx.Response.Flush( );
         r.Headers = wr.Headers;
         // RedirectLocation is copied only when no Location header was sent.
         if ( ctx.Response.RedirectLocation != null && r.Location == null )
            r.Headers["Location"] = ctx.Response.RedirectLocation;
         // The body is always decoded as UTF-8, whatever the ContentType says.
         r.Body = Encoding.UTF8.GetString( wr.Output.ToArray( ) );
         return r;
      }

      // What the host hands ASP.NET: method, query, form body, cookies; collects status, headers and body bytes.
      class Request : SimpleWorkerRequest
      {
         readonly string verb, cookie;
         readonly byte[] body;
         /// <summary>
         /// Collects every body byte the runtime sends, in order.
         /// </summary>
         public readonly MemoryStream Output = new MemoryStream( );
         public readonly NameValueCollection Headers = new NameValueCollection( );

         /// <summary>
         /// The base receives virtual path "/", the test's base directory as the physical path, the
         /// page name and the raw query. Its writer is TextWriter.Null because the overrides below
         /// capture all output.
         /// </summary>
         public Request( string query, string verb, byte[] body, string cookie ) : base( "/", AppDomain.CurrentDomain.BaseDirectory, "cae_alta.aspx", query, TextWriter.Null )
         {
            this.verb = verb;
            this.body = body;
            this.cookie = cookie;
         }

         /// <summary>
         /// Virtual paths map under the base directory; for example "/bin/x" becomes the base
         /// directory plus "bin/x".
         /// </summary>
         public override string MapPath( string path ) { return Path.Combine( AppDomain.CurrentDomain.BaseDirectory, path.TrimStart( '/' ) ); }
         public override string GetHttpVerbName( ) { return verb; }
         public override string GetHttpVersion( ) { return "HTTP/1.0"; }
         public override string GetLocalAddress( ) { return "127.0.0.1"; }
         public override int GetLocalPort( ) { return 8080; }
         public override string GetServerName( ) { return "127.0.0.1"; }
         /// <summary>
         /// The whole body is handed over up front, together with the preloaded flag below, so
         /// ASP.NET never asks to read more.
         /// </summary>
         public override byte[] GetPreloadedEntityBody( ) { return body; }
         public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }

         public override string GetKnownRequestHeader( int index )
         {
            switch ( index )
            {
               // Content-Type and Content-Length are sent only for posts with a body, so the form
               // data is parsed as UTF-8 URL-encoded.
               case HeaderContentType: return body == null ? null : "application/x-www-form-urlencoded; charset=utf-8";
               case HeaderContentLength: return body == null ? null : body.Length.ToString( );
               // An empty cookie string means no Cookie header at all.
               case HeaderCookie: return cookie == "" ? null : cookie;
               case HeaderHost: return "127.0.0.1:8080";
               case HeaderUserAgent: return "Mozilla/5.0 (TestHost)";
            }
            // All other headers are left to the base class.
            return base.GetKnownRequestHeader( index );
         }

         /// <summary>
         /// Known headers are stored under their standard names, so Response.Location finds
         /// "Location".
         /// </summary>
         public override void SendKnownResponseHeader( int index, string value ) { Headers.Add( GetKnownResponseHeaderName( index ), value ); }
         public override void SendUnknownResponseHeader( string name, string value ) { Headers.Add( name, value ); }
         public override void SendResponseFromMemory( byte[] data, int length ) { Output.Write( data, 0, length ); }

         /// <summary>
         /// The pointer overload copies unmanaged memory into a managed buffer first, then writes
         /// it to the same Output.
         /// </summary>
         public override void SendResponseFromMemory( IntPtr data, int length )
         {
            var b = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy( data, b, 0, length );
            Output.Write( b, 0, length );
         }
      }
   }

   // The form fields a browser would post from a page: inputs (checkboxes/radios only when checked,
   // buttons and disabled controls left out), selects (the selected option, else the first), textareas.
   public static class Html
   {
      /// <summary>
      /// Matches a control's opening tag, with the tag name in group 1 and the attribute text in
      /// group 2. Quoted runs are consumed whole, so a '&gt;' inside a quoted value does not end
      /// the tag.
      /// </summary>
      static readonly Regex Control = new Regex( @"<(input|select|textarea)\b((?:[^>""']|""[^""]*""|'[^']*')*)>", RegexOptions.IgnoreCase );
      /// <summary>
      /// Group 1 holds the option's attributes and group 2 its text up to the next '&lt;'.
      /// </summary>
      static readonly Regex Option = new Regex( @"<option\b((?:[^>""']|""[^""]*""|'[^']*')*)>([^<]*)", RegexOptions.IgnoreCase );
      /// <summary>
      /// The value lands in group 2, 3 or 4 depending on its quoting; a bare attribute such as
      /// disabled matches with all three groups empty.
      /// </summary>
      static readonly Regex Attr = new Regex( @"([\w:-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?" );

      public static Dictionary<string, string> Attrs( string tag )
      {
         // Keys ignore case, and a repeated attribute keeps its last value. Joining the three
         // groups works because at most one of them matched, and a bare attribute gets "". When
         // given a whole tag, as Pages.Control does, the tag name itself also becomes a key.
         var d = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase );
         foreach ( Match m in Attr.Matches( tag ) )
            d[m.Groups[1].Value] = WebUtility.HtmlDecode( m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value );
         return d;
      }

      public static Dictionary<string, string> Form( string html )
      {
         var form = new Dictionary<string, string>( );
         foreach ( Match m in Control.Matches( html ) )
         {
            string kind = m.Groups[1].Value.ToLowerInvariant( ), inner = "";
            if ( kind != "input" )
            {
               // A select or textarea's content runs to the next closing tag of the same kind;
               // without one, the content is taken as empty.
               int end = html.IndexOf( "</" + kind, m.Index + m.Length, StringComparison.OrdinalIgnoreCase );
               inner = end < 0 ? "" : html.Substring( m.Index + m.Length, end - m.Index - m.Length );
            }
            var a = Attrs( m.Groups[2].Value );
            string name, type, value;
            // Nameless and disabled controls are skipped, as a browser would not post them; this
            // is why a CAETCFE locked by a query parameter is missing from the parsed form.
            if ( !a.TryGetValue( "name", out name ) || name == "" || a.ContainsKey( "disabled" ) )
               continue;
            a.TryGetValue( "value", out value );
            if ( kind == "input" )
            {
               // A missing type counts as text.
               type = a.TryGetValue( "type", out type ) ? type.ToLowerInvariant( ) : "text";
               if ( type == "submit" || type == "button" || type == "image" || type == "reset" || type == "file" )
                  continue;
               if ( ( type == "checkbox" || type == "radio" ) && !a.ContainsKey( "checked" ) )
                  continue;
               // A checked box or radio without a value posts "on", and a text input without one
               // posts "". A later control with the same name overwrites an earlier one, so only
               // one value per name is kept.
               form[name] = value ?? ( type == "checkbox" || type == "radio" ? "on" : "" );
            }
            else if ( kind == "textarea" )
               form[name] = WebUtility.HtmlDecode( inner );
            else
            {
               string first = null, chosen = null;
               foreach ( Match o in Option.Matches( inner ) )
               {
                  var oa = Attrs( o.Groups[1].Value );
                  // The option's value comes from its value attribute, otherwise from its trimmed
                  // text; for example "<option>Casa</option>" gives "Casa".
                  string v = oa.TryGetValue( "value", out v ) ? v : WebUtility.HtmlDecode( o.Groups[2].Value.Trim( ) );
                  first = first ?? v;
                  if ( oa.ContainsKey( "selected" ) )
                     chosen = v;
               }
               // A select with no options adds no field at all.
               if ( ( chosen ?? first ) != null )
                  form[name] = chosen ?? first;
            }
         }
         return form;
      }
   }

   // The database cae_alta_test (App.config "Default"), made anew from src/cae_alta.sql once per run.
   [CollectionDefinition( "db" )]
   public class DbCollection : ICollectionFixture<DbFixture> { }

   /// <summary>
   /// xUnit creates this fixture once for the "db" collection, before that collection's first test,
   /// so Create runs once per test run.
   /// </summary>
   public class DbFixture
   {
      public DbFixture( ) { Db.Create( ); }
   }

   public static class Db
   {
      /// <summary>
      /// The connection string is read from the "Default" entry each time it is used.
      /// </summary>
      public static string ConnectionString { get { return ConfigurationManager.ConnectionStrings["Default"].ConnectionString; } }

      public static string SqlFile( )
      {
         // Walks up from the base directory, then from the current directory, to the first
         // ancestor that holds src/cae_alta.sql; StartTests takes that ancestor as the project
         // top.
         foreach ( string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory } )
            for ( var d = new DirectoryInfo( start ); d != null; d = d.Parent )
               if ( File.Exists( Path.Combine( d.FullName, "src", "cae_alta.sql" ) ) )
                  return Path.Combine( d.FullName, "src", "cae_alta.sql" );
         throw new FileNotFoundException( "src/cae_alta.sql" );
      }

      public static void Create( )
      {
         // Connects to the postgres database instead, since a database cannot be dropped over a
         // connection to itself.
         var b = new NpgsqlConnectionStringBuilder( ConnectionString );
         string name = b.Database;
         b.Database = "postgres";
         // Closes pooled connections to the test database first; WITH (FORCE) below also ends any
         // other sessions still on it.
         NpgsqlConnection.ClearAllPools( );
         using ( var c = new NpgsqlConnection( b.ConnectionString ) )
         {
            c.Open( );
            // The name is quoted as an identifier, so its exact case is kept.
            new NpgsqlCommand( "DROP DATABASE IF EXISTS \"" + name + "\" WITH (FORCE)", c ).ExecuteNonQuery( );
            new NpgsqlCommand( "CREATE DATABASE \"" + name + "\"", c ).ExecuteNonQuery( );
         }
         // The script then runs against the new, empty database through the normal connection
         // string.
         Exec( File.ReadAllText( SqlFile( ) ) );
      }

      // Back to the shipped state: schema and sample data as src/cae_alta.sql leaves them.
      public static void Reset( )
      {
         // Dropping the public schema with CASCADE removes every table and row in one step, and
         // the script then reloads the schema and sample data.
         Exec( "DROP SCHEMA public CASCADE; CREATE SCHEMA public;" + File.ReadAllText( SqlFile( ) ) );
      }

      static NpgsqlCommand Command( NpgsqlConnection c, string sql, object[] args )
      {
         var cmd = new NpgsqlCommand( sql, c );
         // Arguments bind in order as p0, p1 and so on, and a null argument is passed as DBNull.
         for ( int i = 0; i < args.Length; i++ )
            cmd.Parameters.AddWithValue( "p" + i, args[i] ?? DBNull.Value );
         return cmd;
      }

      // Parameters are named @p0, @p1, ...
      public static int Exec( string sql, params object[] args )
      {
         using ( var c = new NpgsqlConnection( ConnectionString ) )
         {
            c.Open( );
            // Each call opens and closes its own connection, so separate calls share no
            // transaction; the return value is the affected-row count.
            return Command( c, sql, args ).ExecuteNonQuery( );
         }
      }

      public static object Scalar( string sql, params object[] args )
      {
         using ( var c = new NpgsqlConnection( ConnectionString ) )
         {
            c.Open( );
            object o = Command( c, sql, args ).ExecuteScalar( );
            // DBNull becomes null, so a SQL null and an empty result (ExecuteScalar returns null
            // for no rows) both read as null.
            return o == DBNull.Value ? null : o;
         }
      }
   }
}
