/* Stand-in for the GeneXus runtime (GxClasses), written from its callers in src/:
   the data layer (data stores, the cursor provider and the base of the data store helpers),
   over PostgreSQL through Npgsql. A data store keeps one connection inside a transaction;
   a select cursor reads all its rows when executed; each statement runs inside a savepoint. */
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   public class GxSmartCacheProvider
   {
      /// <summary>
      /// Empty in this stub, so nothing is marked stale; the GeneXus smart cache records the
      /// table's update so that cached query results over it are refreshed.
      /// </summary>
      public void SetUpdated( string table )
      {
      }
   }

   public interface IGxDataStore
   {
      string Name { get; }
      GxSmartCacheProvider SmartCacheProvider { get; }
      void Commit( );
      void Rollback( );
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      private string name ;
      private GxSmartCacheProvider smartCacheProvider = new GxSmartCacheProvider();
      private NpgsqlConnection connection ;
      private NpgsqlTransaction transaction ;

      public GxDataStore( string name )
      {
         this.name = name;
      }

      public string Name
      {
         get { return name; }
      }

      public GxSmartCacheProvider SmartCacheProvider
      {
         get { return smartCacheProvider; }
      }

      /* The transaction of the next statement: opens the connection and begins a transaction when there is none. */
      public NpgsqlTransaction GetTransaction( )
      {
         if ( connection == null )
         {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
            if ( cs == null )
            {
               throw new InvalidOperationException( "No connection string '" + name + "' in the configuration");
            }
            connection = new NpgsqlConnection( cs.ConnectionString);
            connection.Open();
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction();
         }
         return transaction;
      }

      public void Commit( )
      {
         if ( transaction != null )
         {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
         }
      }

      public void Rollback( )
      {
         if ( transaction != null )
         {
            transaction.Rollback();
            transaction.Dispose();
            transaction = null;
         }
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
         {
            connection.Close();
            connection = null;
         }
      }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         context.DataStores = new List<IGxDataStore>();
         context.DataStores.Add( new GxDataStore( "Default"));
         context.DataStores.Add( new GxDataStore( "CouldAPP"));
      }
   }

   public enum GXType
   {
      Int16,
      Int32,
      Int64,
      VarChar,
      Date,
      Boolean
   }

   public class ParDef
   {
      public string Name ;
      public GXType Type ;
      public int Size ;

      public ParDef( string name , GXType type , int size )
      {
         Name = name;
         Type = type;
         Size = size;
      }
   }

   public class CursorDef
   {
      public string Name ;
      public string Stmt ;
      public bool Select ;
      public ParDef[] Parameters ;

      /* select: the statement returns rows (a select, with or without FOR UPDATE NOWAIT); otherwise insert/update/delete. */
      public CursorDef( string name , string stmt , bool select , ParDef[] parameters )
      {
         Name = name;
         Stmt = stmt;
         Select = select;
         Parameters = parameters;
      }
   }

   public interface IFieldGetter
   {
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      string getVarchar( int id );
      DateTime getGXDate( int id );
      bool getBool( int id );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id , Object value );
      void setNull( int id );
   }

   /* Base of the data store helpers (<object>__default): the cursors, their parameters and their result columns. */
   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName( )
      {
         return "Default";
      }

      public abstract CursorDef[] getCursors( );

      /* Copies the current row to the cursor's buffers (ids are 1-based column numbers). */
      public abstract void getResults( int cursor , IFieldGetter rslt , Object[] buf );

      /* Sets the statement's parameters (ids are 1-based, in the order of the cursor's ParDef list) from the caller's parms. */
      public abstract void setParameters( int cursor , IFieldSetter stmt , Object[] parms );
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor , Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private IGxContext context ;
      private DataStoreHelperBase helper ;
      private Object[][] buffers ;
      private CursorDef[] cursors ;
      private List<Object[]>[] rows ;
      private int[] position ;
      private short[] status ;

      public DataStoreProvider( IGxContext context , DataStoreHelperBase helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new short[cursors.Length];
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[] {});
      }

      public void execute( int cursor , Object[] parms )
      {
         CursorDef def = cursors[cursor];
         GxDataStore ds = (GxDataStore)(context.GetDataStore( helper.getDataStoreName( )));
         NpgsqlTransaction trn = ds.GetTransaction( );
         List<Object[]> read = new List<Object[]>();
         rows[cursor] = null;
         position[cursor] = 0;
         status[cursor] = 0;
         using ( NpgsqlCommand cmd = new NpgsqlCommand( def.Stmt, trn.Connection, trn) )
         {
            foreach ( ParDef p in def.Parameters )
            {
               NpgsqlParameter par = new NpgsqlParameter( p.Name, DbType( p.Type));
               if ( p.Type == GXType.VarChar )
               {
                  par.Size = p.Size;
               }
               cmd.Parameters.Add( par);
            }
            helper.setParameters( cursor, new FieldSetter( cmd), parms);
            trn.Save( "gxstmt");
            try
            {
               if ( def.Select )
               {
                  using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
                  {
                     while ( reader.Read() )
                     {
                        Object[] values = new Object[reader.FieldCount];
                        reader.GetValues( values);
                        read.Add( values);
                     }
                  }
               }
               else
               {
                  cmd.ExecuteNonQuery();
               }
               trn.Release( "gxstmt");
            }
            catch ( PostgresException e )
            {
               trn.Rollback( "gxstmt");
               if ( e.SqlState == "23505" )
               {
                  status[cursor] = 1;
                  return;
               }
               if ( e.SqlState == "55P03" )
               {
                  status[cursor] = 103;
                  return;
               }
               throw;
            }
         }
         if ( def.Select )
         {
            rows[cursor] = read;
            Fetch( cursor);
         }
      }

      public void readNext( int cursor )
      {
         position[cursor] = position[cursor] + 1;
         Fetch( cursor);
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
         position[cursor] = 0;
      }

      private void Fetch( int cursor )
      {
         if ( rows[cursor] == null || position[cursor] >= rows[cursor].Count )
         {
            status[cursor] = 101;
         }
         else
         {
            status[cursor] = 0;
            helper.getResults( cursor, new FieldGetter( rows[cursor][position[cursor]]), buffers[cursor]);
         }
      }

      private static NpgsqlDbType DbType( GXType type )
      {
         switch ( type )
         {
            case GXType.Int16 :
               return NpgsqlDbType.Smallint;
            case GXType.Int32 :
               return NpgsqlDbType.Integer;
            case GXType.Int64 :
               return NpgsqlDbType.Bigint;
            case GXType.Date :
               return NpgsqlDbType.Date;
            case GXType.Boolean :
               return NpgsqlDbType.Boolean;
            default :
               return NpgsqlDbType.Varchar;
         }
      }

      private class FieldGetter : IFieldGetter
      {
         private Object[] row ;

         public FieldGetter( Object[] row )
         {
            this.row = row;
         }

         public bool wasNull( int id )
         {
            return row[id-1] is DBNull;
         }

         public short getShort( int id )
         {
            return wasNull( id) ? (short)0 : Convert.ToInt16( row[id-1]);
         }

         public int getInt( int id )
         {
            return wasNull( id) ? 0 : Convert.ToInt32( row[id-1]);
         }

         public long getLong( int id )
         {
            return wasNull( id) ? 0 : Convert.ToInt64( row[id-1]);
         }

         public string getVarchar( int id )
         {
            return wasNull( id) ? "" : Convert.ToString( row[id-1]);
         }

         public DateTime getGXDate( int id )
         {
            return wasNull( id) ? DateTime.MinValue : Convert.ToDateTime( row[id-1]);
         }

         public bool getBool( int id )
         {
            return wasNull( id) ? false : Convert.ToBoolean( row[id-1]);
         }
      }

      private class FieldSetter : IFieldSetter
      {
         private NpgsqlCommand cmd ;

         public FieldSetter( NpgsqlCommand cmd )
         {
            this.cmd = cmd;
         }

         public void SetParameter( int id , Object value )
         {
            cmd.Parameters[id-1].Value = value;
         }

         public void setNull( int id )
         {
            cmd.Parameters[id-1].Value = DBNull.Value;
         }
      }
   }
}
