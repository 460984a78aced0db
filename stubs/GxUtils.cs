/* Stand-in for the GeneXus runtime (GxClasses), written from its callers in src/:
   pure helpers for strings, numbers, dates (dd/mm/yy), messages and encryption. */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim( string s )
      {
         return (s == null) ? "" : s.TrimEnd( ' ');
      }

      public static string LTrim( string s )
      {
         return (s == null) ? "" : s.TrimStart( ' ');
      }

      public static string Trim( string s )
      {
         return (s == null) ? "" : s.Trim( ' ');
      }

      public static string Str( decimal value , int length , int decimals )
      {
         return NToC( value, length, decimals, ".", "");
      }

      public static string LTrimStr( decimal value , int length , int decimals )
      {
         return LTrim( Str( value, length, decimals));
      }

      public static int StrCmp( string a , string b )
      {
         int c = String.CompareOrdinal( RTrim( a), RTrim( b));
         return (c < 0) ? -1 : ((c > 0) ? 1 : 0);
      }

      public static string PadL( string s , int len , string pad )
      {
         s = (s == null) ? "" : s;
         if ( s.Length >= len )
         {
            return s.Substring( 0, Math.Max( len, 0));
         }
         char c = String.IsNullOrEmpty( pad) ? ' ' : pad[0];
         return new string( c, len - s.Length) + s;
      }

      public static string NToC( decimal value , int length , int decimals , string decimalSeparator , string thousandSeparator )
      {
         decimals = Math.Max( decimals, 0);
         value = Math.Round( value, decimals, MidpointRounding.AwayFromZero);
         string digits = Math.Abs( value).ToString( "F" + decimals, CultureInfo.InvariantCulture);
         string intPart = digits;
         string fracPart = "";
         int dot = digits.IndexOf( '.');
         if ( dot >= 0 )
         {
            intPart = digits.Substring( 0, dot);
            fracPart = digits.Substring( dot + 1);
         }
         if ( ! String.IsNullOrEmpty( thousandSeparator) )
         {
            StringBuilder g = new StringBuilder( );
            for ( int i = 0 ; i < intPart.Length ; i++ )
            {
               if ( i > 0 && (intPart.Length - i) % 3 == 0 )
               {
                  g.Append( thousandSeparator);
               }
               g.Append( intPart[i]);
            }
            intPart = g.ToString( );
         }
         string r = ((value < 0) ? "-" : "") + intPart + ((decimals > 0) ? decimalSeparator + fracPart : "");
         if ( r.Length > length )
         {
            return new string( '*', Math.Max( length, 0));
         }
         return r.PadLeft( length);
      }

      public static int Len( string s )
      {
         return (s == null) ? 0 : s.Length;
      }

      public static string BoolToStr( bool b )
      {
         return b ? "true" : "false";
      }

      public static bool StrToBool( string s )
      {
         s = Trim( s);
         return String.Equals( s, "true", StringComparison.OrdinalIgnoreCase) || (s == "1");
      }

      public static string Left( string s , int n )
      {
         s = (s == null) ? "" : s;
         return s.Substring( 0, Math.Min( Math.Max( n, 0), s.Length));
      }

      public static string Right( string s , int n )
      {
         s = (s == null) ? "" : s;
         n = Math.Min( Math.Max( n, 0), s.Length);
         return s.Substring( s.Length - n);
      }

   }

   public static class NumberUtil
   {
      public static decimal Val( string s , string decimalPoint )
      {
         s = (s == null) ? "" : s;
         int i = 0;
         while ( i < s.Length && s[i] == ' ' )
         {
            i++;
         }
         StringBuilder n = new StringBuilder( );
         if ( i < s.Length && (s[i] == '-' || s[i] == '+') )
         {
            n.Append( s[i]);
            i++;
         }
         bool hasDigits = false;
         bool hasPoint = false;
         while ( i < s.Length )
         {
            if ( s[i] >= '0' && s[i] <= '9' )
            {
               n.Append( s[i]);
               hasDigits = true;
               i++;
            }
            else if ( ! hasPoint && ! String.IsNullOrEmpty( decimalPoint) && String.CompareOrdinal( s, i, decimalPoint, 0, decimalPoint.Length) == 0 )
            {
               n.Append( '.');
               hasPoint = true;
               i += decimalPoint.Length;
            }
            else
            {
               break;
            }
         }
         if ( ! hasDigits )
         {
            return 0;
         }
         return Decimal.Parse( n.ToString( ).TrimEnd( '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
      }

   }

   public class LocalUtil
   {
      public decimal CToN( string s , string decimalSeparator , string thousandSeparator )
      {
         s = (s == null) ? "" : s.Trim( );
         if ( s.Length == 0 )
         {
            return 0;
         }
         StringBuilder n = new StringBuilder( );
         int i = 0;
         if ( s[0] == '-' || s[0] == '+' )
         {
            n.Append( s[0]);
            i++;
         }
         bool hasDigits = false;
         bool hasPoint = false;
         bool lastDigit = false;
         while ( i < s.Length )
         {
            if ( s[i] >= '0' && s[i] <= '9' )
            {
               n.Append( s[i]);
               hasDigits = true;
               lastDigit = true;
               i++;
            }
            else if ( ! hasPoint && ! String.IsNullOrEmpty( decimalSeparator) && String.CompareOrdinal( s, i, decimalSeparator, 0, decimalSeparator.Length) == 0 )
            {
               n.Append( '.');
               hasPoint = true;
               lastDigit = false;
               i += decimalSeparator.Length;
            }
            else if ( ! hasPoint && lastDigit && ! String.IsNullOrEmpty( thousandSeparator) && String.CompareOrdinal( s, i, thousandSeparator, 0, thousandSeparator.Length) == 0 && i + thousandSeparator.Length < s.Length && s[i + thousandSeparator.Length] >= '0' && s[i + thousandSeparator.Length] <= '9' )
            {
               lastDigit = false;
               i += thousandSeparator.Length;
            }
            else
            {
               return -1;
            }
         }
         if ( ! hasDigits )
         {
            return -1;
         }
         decimal r;
         if ( ! Decimal.TryParse( n.ToString( ).TrimEnd( '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out r) )
         {
            return -1;
         }
         return r;
      }

      private static bool ParseDate( string s , out DateTime d )
      {
         d = DateTime.MinValue;
         s = (s == null) ? "" : s.Trim( );
         if ( s.Replace( "/", "").Replace( "-", "").Trim( ).Length == 0 )
         {
            return true;
         }
         string[] p = s.Split( '/', '-');
         if ( p.Length != 3 )
         {
            return false;
         }
         int[] v = new int[3];
         for ( int i = 0 ; i < 3 ; i++ )
         {
            p[i] = p[i].Trim( );
            if ( p[i].Length == 0 || p[i].Length > 4 || ! Int32.TryParse( p[i], NumberStyles.None, CultureInfo.InvariantCulture, out v[i]) )
            {
               return false;
            }
         }
         if ( p[0].Length > 2 || p[1].Length > 2 || (p[2].Length != 2 && p[2].Length != 4) )
         {
            return false;
         }
         int y = v[2];
         if ( p[2].Length == 2 )
         {
            y += (y < 40) ? 2000 : 1900;
         }
         if ( y < 1 || v[1] < 1 || v[1] > 12 || v[0] < 1 || v[0] > DateTime.DaysInMonth( y, v[1]) )
         {
            return false;
         }
         d = new DateTime( y, v[1], v[0]);
         return true;
      }

      /// <summary>
      /// In this stub VCDate, CToD and DToC ignore dateFormat and always use day, month, year
      /// order; in GeneXus that argument selects the order of the date's fields.
      /// </summary>
      public short VCDate( string s , int dateFormat )
      {
         DateTime d;
         return (short)(ParseDate( s, out d) ? 1 : 0);
      }

      public DateTime CToD( string s , int dateFormat )
      {
         DateTime d;
         return ParseDate( s, out d) ? d : DateTime.MinValue;
      }

      public string DToC( DateTime d , int dateFormat , string separator )
      {
         if ( d == DateTime.MinValue )
         {
            return "  " + separator + "  " + separator + "  ";
         }
         return d.ToString( "dd", CultureInfo.InvariantCulture) + separator + d.ToString( "MM", CultureInfo.InvariantCulture) + separator + d.ToString( "yy", CultureInfo.InvariantCulture);
      }

      public string Format( DateTime d , string picture )
      {
         bool longYear = (picture != null && picture.Length >= 10);
         if ( d == DateTime.MinValue )
         {
            return longYear ? "  /  /    " : "  /  /  ";
         }
         return d.ToString( longYear ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture);
      }

      public string Format( decimal value , string picture )
      {
         picture = (picture == null) ? "" : picture;
         int dot = picture.IndexOf( '.');
         string intPic = (dot >= 0) ? picture.Substring( 0, dot) : picture;
         int decimals = (dot >= 0) ? picture.Length - dot - 1 : 0;
         string digits = Math.Abs( Math.Round( value, decimals, MidpointRounding.AwayFromZero)).ToString( "F" + decimals, CultureInfo.InvariantCulture);
         string intDigits = (decimals > 0) ? digits.Substring( 0, digits.IndexOf( '.')) : digits;
         string fracDigits = (decimals > 0) ? digits.Substring( digits.IndexOf( '.') + 1) : "";
         if ( intDigits == "0" )
         {
            intDigits = "";
         }
         char[] r = intPic.ToCharArray( );
         int k = intDigits.Length - 1;
         for ( int i = r.Length - 1 ; i >= 0 ; i-- )
         {
            if ( r[i] == '9' || r[i] == 'Z' )
            {
               r[i] = (k >= 0) ? intDigits[k--] : ((r[i] == '9') ? '0' : ' ');
            }
         }
         if ( k >= 0 )
         {
            return new string( '*', picture.Length);
         }
         bool blank = true;
         int first = r.Length;
         for ( int i = 0 ; i < r.Length ; i++ )
         {
            if ( r[i] >= '0' && r[i] <= '9' )
            {
               if ( blank )
               {
                  first = i;
               }
               blank = false;
            }
            else if ( r[i] == ',' && blank )
            {
               r[i] = ' ';
            }
         }
         string res = new string( r);
         if ( value < 0 && Math.Round( value, decimals, MidpointRounding.AwayFromZero) != 0 )
         {
            if ( first == 0 )
            {
               return new string( '*', picture.Length);
            }
            res = res.Substring( 0, first - 1) + "-" + res.Substring( first);
         }
         return (dot >= 0) ? res + "." + fracDigits : res;
      }

      public DateTime YMDToD( int y , int m , int d )
      {
         if ( y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth( y, m) )
         {
            return DateTime.MinValue;
         }
         return new DateTime( y, m, d);
      }

   }

   public static class GXUtil
   {
      public static string EncodeJSConstant( string s )
      {
         if ( s == null )
         {
            return "";
         }
         return s.Replace( "\\", "\\\\").Replace( "\"", "\\\"").Replace( "'", "\\'").Replace( "\r", "\\r").Replace( "\n", "\\n").Replace( "\t", "\\t").Replace( "</", "<\\/");
      }

      public static void SaveToEventLog( string category , string message )
      {
         Console.Error.WriteLine( DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " [" + category + "] " + message);
      }

   }

   public class GxStringCollection
   {
      private List<string> items = new List<string>( );

      public void Add( string s )
      {
         items.Add( s);
      }

      public string Item( int index )
      {
         return items[index - 1];
      }

      public int Count
      {
         get {
            return items.Count;
         }

      }

      public void Clear( )
      {
         items.Clear( );
      }

   }

   public static class GxMessages
   {
      private static readonly Dictionary<string, string> texts = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase) {
         {"GXM_badnum", "Número no válido"},
         {"GXM_del", "No se puede eliminar: hay registros de %1 que lo referencian"},
         {"GXM_faildate", "Fecha no válida: %1"},
         {"GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo"},
         {"GXM_getbeforeupd", "Debe recuperar el registro antes de modificarlo"},
         {"GXM_lock", "El registro de %1 está bloqueado por otro usuario"},
         {"GXM_noinsert", "No existe el registro"},
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_sucadded", "Los datos han sido agregados"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_waschg", "El registro de %1 fue modificado por otro usuario"},
         {"GXM_norectobrow", "No hay registros para recorrer"},
         {"GXM_confdelete", "Confirme la eliminación de los datos"},
         {"GXM_mustconfirm", "Debe confirmar los datos"},
         {"GXM_trnconfirmed", "Los datos han sido confirmados"},
         {"GXM_back", "Volver"}
      };

      public static string Get( string code , params object[] args )
      {
         string t;
         if ( code == null || ! texts.TryGetValue( code, out t) )
         {
            return code;
         }
         if ( args != null )
         {
            for ( int i = args.Length ; i >= 1 ; i-- )
            {
               t = t.Replace( "%" + i, Convert.ToString( args[i - 1], CultureInfo.InvariantCulture));
            }
         }
         return t;
      }

   }

}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      private const string DefaultServerKey = "5C3A9E1F0B7D42A68E14C07F3B9D2E61";

      public static string GetEncryptionKey( )
      {
         byte[] k = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) )
         {
            rng.GetBytes( k);
         }
         return ToHex( k);
      }

      public static string GetServerKey( )
      {
         string k = ConfigurationManager.AppSettings["GXServerKey"];
         return String.IsNullOrEmpty( k) ? DefaultServerKey : k.Trim( );
      }

      public static string Encrypt64( string value , string key )
      {
         using ( Aes aes = Aes.Create( ) )
         {
            aes.Key = FromHex( key);
            aes.GenerateIV( );
            using ( ICryptoTransform enc = aes.CreateEncryptor( ) )
            {
               byte[] plain = Encoding.UTF8.GetBytes( (value == null) ? "" : value);
               byte[] cipher = enc.TransformFinalBlock( plain, 0, plain.Length);
               byte[] r = new byte[aes.IV.Length + cipher.Length];
               Buffer.BlockCopy( aes.IV, 0, r, 0, aes.IV.Length);
               Buffer.BlockCopy( cipher, 0, r, aes.IV.Length, cipher.Length);
               return Convert.ToBase64String( r);
            }
         }
      }

      public static string Decrypt64( string value , string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String( (value == null) ? "" : value.Trim( ));
            if ( data.Length <= 16 )
            {
               return "";
            }
            using ( Aes aes = Aes.Create( ) )
            {
               aes.Key = FromHex( key);
               byte[] iv = new byte[16];
               Buffer.BlockCopy( data, 0, iv, 0, 16);
               aes.IV = iv;
               using ( ICryptoTransform dec = aes.CreateDecryptor( ) )
               {
                  return Encoding.UTF8.GetString( dec.TransformFinalBlock( data, 16, data.Length - 16));
               }
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }

      private static string ToHex( byte[] b )
      {
         StringBuilder s = new StringBuilder( );
         foreach ( byte x in b )
         {
            s.Append( x.ToString( "X2", CultureInfo.InvariantCulture));
         }
         return s.ToString( );
      }

      private static byte[] FromHex( string h )
      {
         byte[] b = new byte[h.Length / 2];
         for ( int i = 0 ; i < b.Length ; i++ )
         {
            b[i] = Convert.ToByte( h.Substring( 2 * i, 2), 16);
         }
         return b;
      }

   }

}
