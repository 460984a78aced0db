/* Stand-in for the GeneXus runtime (GxClasses): the web objects (handler, data area, master page), the form,
   controls and grid, and GxWebStd's plain HTML, written from their callers in src/. Not the GeneXus implementation.
   Without the GeneXus client scripts, every control is plain HTML that posts: buttons and toolbar images are
   submit buttons named _EventName whose value is their event (e.g. "EENTER."). */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      private string[] parms;
      private int parmIndex;
      private Dictionary<string, string> postOverlay = new Dictionary<string, string>();

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         webExecute();
      }

      public abstract void webExecute( );

      public virtual void initialize( )
      {
      }

      protected virtual void createObjects( )
      {
      }

      protected GxRequestState State => ((GxContext)context).State;

      public msglist GX_msglist => context.GX_msglist;

      /* The URL parameters: the query string split by commas, each one URL-decoded. */
      public string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = context.HttpContext.Request.Url.Query;
            parms = query.Length > 1 ? query.Substring( 1).Split( ',') : new string[0];
         }
         return parmIndex < parms.Length ? HttpUtility.UrlDecode( parms[parmIndex++]) : "";
      }

      /* A posted value; a value changed by ChangePostValue wins; of several values with one name, the last non-empty. */
      public string cgiGet( string name )
      {
         string value;
         if ( postOverlay.TryGetValue( name, out value) )
            return value ?? "";
         string[] values = context.HttpContext.Request.Form.GetValues( name);
         if ( values == null )
            return "";
         for ( int i = values.Length - 1 ; i >= 0 ; i-- )
            if ( !string.IsNullOrEmpty( values[i]) )
               return values[i];
         return "";
      }

      public void ChangePostValue( string name, string value )
      {
         postOverlay[name] = value;
      }

      public void DeletePostValue( string name )
      {
         postOverlay[name] = null;
      }

      public string formatLink( string link )
      {
         return link;
      }

      public string UrlEncode( string value )
      {
         return HttpUtility.UrlEncode( value);
      }

      public bool isAjaxCallMode( )
      {
         return State.AjaxCallMode;
      }

      public void setAjaxCallMode( )
      {
         State.AjaxCallMode = true;
      }

      public void setAjaxEventMode( )
      {
         State.AjaxEventMode = true;
      }

      /* AJAX calls of this stand-in carry no encrypted token: each one is taken as valid. */
      public bool IsValidAjaxCall( bool insideAjaxCall )
      {
         return true;
      }

      /// <summary>
      /// Returns the parameter unchanged, whereas the GeneXus runtime decrypts it with the page's
      /// AJAX key.
      /// </summary>
      public string DecryptAjaxCall( string parm )
      {
         return parm;
      }

      public void enableOutput( )
      {
         State.OutputDisabled = false;
      }

      public void disableOutput( )
      {
         State.OutputDisabled = true;
      }

      public void flushBuffer( )
      {
         context.HttpContext.Response.Flush();
      }
   }

   public abstract class GXDataArea : GXHttpHandler
   {
      public abstract void initialize_properties( );
      public abstract void RenderHtmlHeaders( );
      public abstract void RenderHtmlOpenForm( );
      public abstract void RenderHtmlCloseForm( );
      public abstract void RenderHtmlContent( );
      public abstract short ExecuteStartEvent( );
      public abstract void DispatchEvents( );
      public abstract bool HasEnterEvent( );
      public abstract string GetPgmname( );
      public abstract string GetPgmdesc( );
      public abstract GXWebForm GetForm( );
      public abstract string GetSelfLink( );

      public void AddStyleSheetFile( string file, string query )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode( file + query) + "\"/>");
      }

      public void AddThemeStyleSheetFile( string folder, string file, string query )
      {
         AddStyleSheetFile( folder + file, query);
      }

      /* The GeneXus client scripts read these; without them there is nothing to send. */
      public void SendAjaxEncryptionKey( )
      {
      }

      public void SendComponentObjects( )
      {
      }

      public void SendServerCommands( )
      {
      }

      public void SendState( )
      {
      }
   }

   public abstract class GXMasterPage : GXHttpHandler
   {
      private GXDataArea dataArea;

      public void setDataArea( GXDataArea dataArea, bool isComponent )
      {
         this.dataArea = dataArea;
      }

      public GXDataArea getDataAreaObject( )
      {
         return dataArea;
      }

      public abstract void master_styles( );
   }

   public class GXWebForm
   {
      public GXMetaCollection Meta = new GXMetaCollection();
      public GXMetaCollection Metaequiv = new GXMetaCollection();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
      public string Caption = "", Headerrawhtml = "", Background = "", Internalname = "";
      public int Backcolor;
   }

   public class GXMetaCollection : List<KeyValuePair<string, string>>
   {
      public void addItem( string name, string content, int type )
      {
         Add( new KeyValuePair<string, string>( name, content));
      }
   }

   public class GXCombobox
   {
      public string Name = "", WebTags = "", CurrentValue = "";
      public int Enabled = 1, Visible = 1;
      public List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public int ItemCount => Items.Count;

      public void addItem( string value, string description, int index )
      {
         Items.Add( new KeyValuePair<string, string>( value, description));
      }

      public void removeAllItems( )
      {
         Items.Clear();
      }

      /* The value when it is one of the items, else the first item's. */
      public string getValidValue( string value )
      {
         foreach ( KeyValuePair<string, string> item in Items )
            if ( StringUtil.StrCmp( item.Key, value) == 0 )
               return item.Key;
         return Items.Count > 0 ? Items[0].Key : "";
      }
   }

   public class GXCheckbox
   {
      public string Name = "", WebTags = "", Caption = "", CheckedValue = "";
      public int Enabled = 1;
   }

   public class GXWebColumn
   {
   }

   public class GXWebRow
   {
      public List<object[]> Columns = new List<object[]>();
      public List<KeyValuePair<string, string>> Hiddens = new List<KeyValuePair<string, string>>();

      public static GXWebRow GetNew( IGxContext context )
      {
         return new GXWebRow();
      }

      public void AddColumnProperties( string type, int index, bool ajaxCallMode, object[] props )
      {
         Columns.Add( props);
      }
   }

   public class GXWebGrid
   {
      private IGxContext context;
      public List<GXWebRow> Rows = new List<GXWebRow>();

      public GXWebGrid( IGxContext context )
      {
         this.context = context;
      }

      public void AddRow( GXWebRow row )
      {
         Rows.Add( row);
      }

      /* The rows as JSON: each column's control (name, value, enabled) and the row's hidden fields. */
      public string ToJavascriptSource( )
      {
         List<object> rows = new List<object>();
         foreach ( GXWebRow row in Rows )
         {
            List<object> columns = new List<object>();
            foreach ( object[] props in row.Columns )
               columns.Add( new Dictionary<string, object> { { "Name", props[0] }, { "Value", EditValue( props) }, { "Enabled", props[15] } });
            Dictionary<string, string> hiddens = new Dictionary<string, string>();
            foreach ( KeyValuePair<string, string> hidden in row.Hiddens )
               hiddens[hidden.Key] = hidden.Value;
            rows.Add( new Dictionary<string, object> { { "Columns", columns }, { "Hiddens", hiddens } });
         }
         return new JavaScriptSerializer().Serialize( new Dictionary<string, object> { { "Rows", rows } });
      }

      /* Writes each row as a table row of edits, its hidden fields in the last cell. */
      public void Render( )
      {
         foreach ( GXWebRow row in Rows )
         {
            context.WriteHtmlText( "<tr>");
            for ( int i = 0 ; i < row.Columns.Count ; i++ )
            {
               object[] p = row.Columns[i];
               context.WriteHtmlText( "<td>");
               GxWebStd.gx_single_line_edit( context, (string)p[0], EditValue( p), (string)p[3], (string)p[11], (string)p[12], Convert.ToInt32( p[14]), Convert.ToInt32( p[15]), Convert.ToInt32( p[23]), (string)p[32]);
               if ( i == row.Columns.Count - 1 )
                  foreach ( KeyValuePair<string, string> hidden in row.Hiddens )
                     GxWebStd.gx_hidden_field( context, hidden.Key, hidden.Value);
               context.WriteHtmlText( "</td>");
            }
            context.WriteHtmlTextNl( "</tr>");
         }
      }

      private static string EditValue( object[] props )
      {
         string formatted = StringUtil.Trim( (string)props[2]);
         return formatted.Length > 0 ? formatted : (string)props[1];
      }
   }
}

namespace GeneXus.Utils
{
   using GeneXus.Http;

   public static class GxWebStd
   {
      private static string Attr( string value )
      {
         return HttpUtility.HtmlAttributeEncode( value ?? "");
      }

      public static void gx_html_headers( IGxContext context, int type, string s1, string s2, GXMetaCollection meta, GXMetaCollection metaEquiv )
      {
         set_html_headers( context, 0, "", "");
         context.WriteHtmlTextNl( "<!DOCTYPE html>");
         context.WriteHtmlTextNl( "<html>");
         context.WriteHtmlTextNl( "<head>");
         context.WriteHtmlTextNl( "<meta charset=\"utf-8\"/>");
         foreach ( KeyValuePair<string, string> item in meta )
            context.WriteHtmlTextNl( "<meta name=\"" + Attr( item.Key) + "\" content=\"" + Attr( item.Value) + "\"/>");
         foreach ( KeyValuePair<string, string> item in metaEquiv )
            context.WriteHtmlTextNl( "<meta http-equiv=\"" + Attr( item.Key) + "\" content=\"" + Attr( item.Value) + "\"/>");
      }

      public static void set_html_headers( IGxContext context, int type, string s1, string s2 )
      {
         context.HttpContext.Response.ContentType = "text/html";
         context.HttpContext.Response.Charset = "utf-8";
      }

      /* A location set by the program, or its return: with no caller to return to, a page with the outcome. */
      public static bool gx_redirect( IGxContext context )
      {
         if ( !string.IsNullOrEmpty( context.wjLoc) )
         {
            context.Redirect( context.wjLoc);
            return true;
         }
         if ( context.nUserReturn == 1 )
         {
            context.WriteHtmlText( "<div class=\"ReturnPage\"><p>" + HttpUtility.HtmlEncode( GxMessages.Get( "GXM_trnconfirmed")) + "</p>");
            gx_msg_list( context, "", 0, "", "ErrorViewer", "", "false");
            string back = context.HttpContext.Request.UrlReferrer?.ToString();
            if ( !string.IsNullOrEmpty( back) )
               context.WriteHtmlText( "<a href=\"" + Attr( back) + "\">" + HttpUtility.HtmlEncode( GxMessages.Get( "GXM_back")) + "</a>");
            context.WriteHtmlText( "</div>");
            return true;
         }
         return false;
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         GXWebRow row = ((GxContext)context).State.SendingRow;
         if ( row != null )
            row.Hiddens.Add( new KeyValuePair<string, string>( name, value));
         else
            context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"" + Attr( name) + "\" id=\"" + Attr( name) + "\" value=\"" + Attr( value) + "\"/>");
      }

      public static void gx_table_start( IGxContext context, string internalName, string controlName, string html, string cssClass, int border, string align, string valign, int cellpadding, int cellspacing, string style, string rules, int width )
      {
         context.WriteHtmlText( "<table id=\"" + Attr( internalName) + "\" class=\"" + Attr( cssClass) + "\" border=\"" + border + "\" cellpadding=\"" + cellpadding + "\" cellspacing=\"" + cellspacing + "\"" + style + ">");
      }

      public static void gx_msg_list( IGxContext context, string name, int displayMode, string style, string cssClass, string s1, string s2 )
      {
         context.WriteHtmlText( "<div id=\"gxErrorViewer\" class=\"" + Attr( cssClass) + "\">");
         foreach ( msglist.Item item in context.GX_msglist.Items )
            context.WriteHtmlText( "<span class=\"" + ( item.Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode( item.Text) + "</span><br/>");
         context.WriteHtmlText( "</div>");
      }

      private static void submit_button( IGxContext context, string internalName, string caption, string eventName, string style, string cssClass, int visible, int enabled, string tags )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"" + Attr( eventName) + "\" id=\"" + Attr( internalName) + "\" title=\"" + Attr( caption) + "\" class=\"" + Attr( cssClass) + "\" style=\"" + Attr( style) + "\"" + ( enabled == 0 ? " disabled=\"disabled\"" : "") + tags + ">" + HttpUtility.HtmlEncode( caption) + "</button>");
      }

      public static void gx_button_ctrl( IGxContext context, string internalName, string s1, string caption, string jsonclick, int type, string tooltip, string s2, string style, string cssClass, int visible, int enabled, string shape, string eventName, string tags, string s3, string buttonType, string help )
      {
         submit_button( context, internalName, caption, eventName, style, cssClass, visible, enabled, tags);
      }

      /* A toolbar image: a button posting its event, or a separator without one. */
      public static void gx_bitmap( IGxContext context, string internalName, string caption, int visible, int enabled, string eventName, string jsonclick, string style, string cssClass )
      {
         if ( string.IsNullOrEmpty( eventName) )
         {
            if ( visible != 0 )
               context.WriteHtmlText( "<span id=\"" + Attr( internalName) + "\" class=\"" + Attr( cssClass) + "\">" + HttpUtility.HtmlEncode( caption) + "</span>");
            return;
         }
         submit_button( context, internalName, caption, eventName, style, cssClass, visible, enabled, "");
      }

      public static void gx_label_ctrl( IGxContext context, string internalName, string caption, string jsonclick, string style, string cssClass, int visible )
      {
         context.WriteHtmlText( "<span id=\"" + Attr( internalName) + "\" class=\"" + Attr( cssClass) + "\" style=\"" + Attr( style) + ( visible == 0 ? "display:none;" : "") + "\">" + HttpUtility.HtmlEncode( caption) + "</span>");
      }

      /* A disabled edit is read-only, so that it still posts. */
      public static void gx_single_line_edit( IGxContext context, string internalName, string value, string tags, string cssClass, string style, int visible, int enabled, int length, string align )
      {
         context.WriteHtmlText( "<input type=\"text\" name=\"" + Attr( internalName) + "\" id=\"" + Attr( internalName) + "\" value=\"" + Attr( value) + "\" maxlength=\"" + length + "\" size=\"" + Math.Min( length, 40) + "\" class=\"" + Attr( enabled == 0 ? "Readonly" + cssClass : cssClass) + "\" style=\"text-align:" + Attr( align) + ";" + ( visible == 0 ? "display:none;" : "") + Attr( style) + "\"" + ( enabled == 0 ? " readonly=\"readonly\"" : "") + tags + "/>");
      }

      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string internalName, string value, int visible, int enabled, string jsonclick, string cssClass, string tags )
      {
         if ( visible == 0 )
            return;
         StringBuilder html = new StringBuilder( "<select name=\"" + Attr( internalName) + "\" id=\"" + Attr( internalName) + "\" class=\"" + Attr( cssClass) + "\"" + ( enabled == 0 ? " disabled=\"disabled\"" : "") + tags + ">");
         foreach ( KeyValuePair<string, string> item in combo.Items )
            html.Append( "<option value=\"" + Attr( item.Key) + "\"" + ( StringUtil.StrCmp( item.Key, value) == 0 ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode( item.Value) + "</option>");
         context.WriteHtmlText( html + "</select>");
      }

      public static void gx_checkbox_ctrl( IGxContext context, string internalName, string value, string caption, int visible, int enabled, string checkedValue, string tags )
      {
         context.WriteHtmlText( "<input type=\"checkbox\" name=\"" + Attr( internalName) + "\" id=\"" + Attr( internalName) + "\" value=\"" + Attr( checkedValue) + "\"" + ( StringUtil.StrCmp( StringUtil.Trim( value), checkedValue) == 0 ? " checked=\"checked\"" : "") + ( enabled == 0 ? " disabled=\"disabled\"" : "") + ( visible == 0 ? " style=\"display:none;\"" : "") + tags + "/>" + HttpUtility.HtmlEncode( caption));
      }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      /* This program is one assembly: the class is looked up by name among the loaded assemblies. */
      public static object GetInstance( string assemblyName, string className, object[] args )
      {
         foreach ( System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() )
         {
            Type type = assembly.GetType( className);
            if ( type != null )
               return Activator.CreateInstance( type, args);
         }
         throw new TypeLoadException( className);
      }
   }
}

/* Namespaces that the generated files import without using a type of them. */
namespace GeneXus.Cache { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Data.Types { }
namespace GeneXus.Db { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Mime { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Reports { }
namespace GeneXus.Resources { }
namespace GeneXus.Search { }
namespace GeneXus.Stubs { }
namespace GeneXus.Urls { }
namespace GeneXus.Web { }
namespace GeneXus.Web.Security { }
namespace GeneXus.WebControls { }
namespace GeneXus.WebSockets { }
namespace GeneXus.XML { }
