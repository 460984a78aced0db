/*
 * Holds three session values, EmpresaId, EmpresaRUT and CAESPORSUCURSAL, and turns them to and
 * from a small XML document with a Context root and one child element per value. FromXml reads
 * back what ToXml writes, so the element names must match in both methods.
 */
using System;
using System.Xml;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class SdtContext
   {
      public SdtContext( IGxContext context )
      {
         // Keeps the context, then calls initialize so the string field starts as an empty string
         // rather than null.
         this.context = context;
         initialize();
      }

      public string ToXml( )
      {
         XmlDocument oDoc = new XmlDocument();
         XmlElement oRoot = oDoc.CreateElement( "Context");
         oDoc.AppendChild( oRoot);
         // Numbers are written with long.ToString, so an EmpresaId of 2140 becomes the element
         // text 2140; the string value is written unchanged.
         oRoot.AppendChild( oDoc.CreateElement( "EmpresaId")).InnerText = gxTv_SdtContext_Empresaid.ToString();
         oRoot.AppendChild( oDoc.CreateElement( "EmpresaRUT")).InnerText = gxTv_SdtContext_Empresarut.ToString();
         oRoot.AppendChild( oDoc.CreateElement( "CAESPORSUCURSAL")).InnerText = gxTv_SdtContext_Caesporsucursal;
         return oDoc.OuterXml ;
      }

      public void FromXml( string sXml )
      {
         XmlDocument oDoc = new XmlDocument();
         oDoc.LoadXml( sXml);
         XmlElement oRoot = oDoc.DocumentElement;
         // A missing element makes the indexer return null and reading InnerText throws. Text that
         // is not a whole number makes long.Parse throw. Fields assigned before the failing line
         // keep their new values.
         gxTv_SdtContext_Empresaid = long.Parse( oRoot["EmpresaId"].InnerText);
         gxTv_SdtContext_Empresarut = long.Parse( oRoot["EmpresaRUT"].InnerText);
         gxTv_SdtContext_Caesporsucursal = oRoot["CAESPORSUCURSAL"].InnerText;
      }

      public long gxTpr_Empresaid
      {
         get {
            return gxTv_SdtContext_Empresaid ;
         }

         set {
            gxTv_SdtContext_Empresaid = value;
         }

      }

      public long gxTpr_Empresarut
      {
         get {
            return gxTv_SdtContext_Empresarut ;
         }

         set {
            gxTv_SdtContext_Empresarut = value;
         }

      }

      public string gxTpr_Caesporsucursal
      {
         get {
            return gxTv_SdtContext_Caesporsucursal ;
         }

         set {
            gxTv_SdtContext_Caesporsucursal = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtContext_Caesporsucursal = "";
         return  ;
      }

      protected long gxTv_SdtContext_Empresaid ;
      protected long gxTv_SdtContext_Empresarut ;
      protected string gxTv_SdtContext_Caesporsucursal ;
      protected IGxContext context ;
   }

}
