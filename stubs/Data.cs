/*
 * Stand-in for the runtime's data layer (not served by any registry here): data stores, providers,
 * helpers and cursors over PostgreSQL through Npgsql, one connection and one transaction per store.
 * A cursor reads its whole result when it is executed, so several cursors can be open at once on
 * one connection. Statuses: 0 done, 101 no row, 1 duplicate key, 103 row locked by another
 * transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      NpgsqlConnection Connection { get; }
      NpgsqlTransaction Transaction { get; }
      void Commit();
      void Rollback();
      void Close();
   }

   public class GxDataStore : IGxDataStore
   {
      private readonly string connectionString;
      private NpgsqlConnection connection;
      private NpgsqlTransaction transaction;

      public GxDataStore(string name, string connectionString)
      {
         Name = name;
         this.connectionString = connectionString;
         SmartCacheProvider = new SmartCacheProvider();
      }

      public string Name { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get; private set; }

      public NpgsqlConnection Connection
      {
         get
         {
            if (connection == null)
            {
               connection = new NpgsqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public NpgsqlTransaction Transaction
      {
         get
         {
            if (transaction == null)
               transaction = Connection.BeginTransaction();
            return transaction;
         }
      }

      public void Commit()
      {
         if (transaction != null)
            transaction.Commit();
         transaction = null;
      }

      public void Rollback()
      {
         if (transaction != null)
            transaction.Rollback();
         transaction = null;
      }

      public void Close()
      {
         if (connection == null)
            return;
         Rollback();
         connection.Close();
         connection = null;
      }
   }

   public static class DataStoreUtil
   {
      /* The stores are the Npgsql connection strings of the configuration; a variable
         GX_CONNECTION_<NAME> of the environment replaces or adds the store of that name. */
      public static void LoadDataStores(IGxContext context)
      {
         Dictionary<string, string> stores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         foreach (ConnectionStringSettings cs in ConfigurationManager.ConnectionStrings)
            if (cs.ProviderName == "Npgsql")
               stores[cs.Name] = cs.ConnectionString;
         foreach (DictionaryEntry e in Environment.GetEnvironmentVariables())
         {
            string key = (string)e.Key;
            if (key.StartsWith("GX_CONNECTION_"))
               stores[key.Substring("GX_CONNECTION_".Length)] = (string)e.Value;
         }
         foreach (KeyValuePair<string, string> s in stores)
            context.DataStores.Add(new GxDataStore(s.Key, s.Value));
      }
   }
}

namespace GeneXus.Cache
{
   /* This stand-in caches no query results, so an updated table has nothing to invalidate. */
   public class SmartCacheProvider
   {
      public void SetUpdated(string table)
      {
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, Object[] parms);
      void readNext(int cursor);
      int getStatus(int cursor);
      void close(int cursor);
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
      string getDataStoreName();
   }

   public interface ICursor
   {
      int Status { get; }
   }

   public interface IFieldGetter
   {
      string getString(int col);
      short getShort(int col);
      int getInt(int col);
      long getLong(int col);
      decimal getDecimal(int col);
      bool wasNull(int col);
   }

   public interface IFieldSetter
   {
      CursorDef Definition { get; }
      void SetParameter(ParDef par, Object value);
   }

   public enum GXType { Int16, Int32, Int64, Decimal, VarChar }

   public class ParDef
   {
      public ParDef(string name, GXType type)
      {
         Name = name;
         Type = type;
      }

      public string Name { get; private set; }
      public GXType Type { get; private set; }
      public bool Nullable { get; set; }
   }

   public abstract class DataStoreHelperBase
   {
      public abstract string getDataStoreName();

      /* Binds parms in the order of the cursor's parameter definitions; a nullable parameter
         takes two entries, its null flag and then its value. */
      public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         int k = 0;
         foreach (ParDef par in stmt.Definition.Parameters)
         {
            bool isNull = par.Nullable && (bool)parms[k++];
            stmt.SetParameter(par, isNull ? null : parms[k]);
            k++;
         }
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly ICursor[] cursors;
      private readonly IGxDataStore store;

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         store = context.GetDataStore(helper.getDataStoreName());
      }

      public void execute(int cursor)
      {
         execute(cursor, new Object[0]);
      }

      public void execute(int cursor, Object[] parms)
      {
         Cursor c = (Cursor)cursors[cursor];
         c.Execute(store, helper, cursor, parms);
         if (c.Status == 0 && c.IsQuery)
            helper.getResults(cursor, c, buffers[cursor]);
      }

      public void readNext(int cursor)
      {
         Cursor c = (Cursor)cursors[cursor];
         c.Next();
         if (c.Status == 0)
            helper.getResults(cursor, c, buffers[cursor]);
      }

      public int getStatus(int cursor)
      {
         return cursors[cursor].Status;
      }

      public void close(int cursor)
      {
         ((Cursor)cursors[cursor]).Close();
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      public CursorDef(string name, string stmt, Object[] parameters)
      {
         Name = name;
         Stmt = stmt;
         Parameters = parameters;
      }

      public string Name { get; private set; }
      public string Stmt { get; private set; }
      public Object[] Parameters { get; private set; }
   }

   public class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      private List<Object[]> rows = new List<Object[]>();
      private int current;
      private NpgsqlCommand command;

      public Cursor(CursorDef def)
      {
         Definition = def;
      }

      public CursorDef Definition { get; private set; }
      public int Status { get; private set; }
      public bool IsQuery { get { return Definition.Stmt.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase); } }

      public void Execute(IGxDataStore store, IDataStoreHelper helper, int cursor, Object[] parms)
      {
         rows.Clear();
         current = 0;
         command = new NpgsqlCommand(Definition.Stmt, store.Connection, store.Transaction);
         helper.setParameters(cursor, this, parms);
         try
         {
            if (IsQuery)
            {
               using (NpgsqlDataReader reader = command.ExecuteReader())
               {
                  while (reader.Read())
                  {
                     Object[] row = new Object[reader.FieldCount];
                     reader.GetValues(row);
                     rows.Add(row);
                  }
               }
               Status = rows.Count > 0 ? 0 : 101;
            }
            else
            {
               command.ExecuteNonQuery();
               Status = 0;
            }
         }
         catch (PostgresException e) when (e.SqlState == "23505" || e.SqlState == "55P03")
         {
            Status = e.SqlState == "23505" ? 1 : 103;
         }
      }

      public void Next()
      {
         current++;
         Status = current < rows.Count ? 0 : 101;
      }

      public void Close()
      {
         rows.Clear();
      }

      public void SetParameter(ParDef par, Object value)
      {
         NpgsqlDbType type;
         switch (par.Type)
         {
            case GXType.Int16: type = NpgsqlDbType.Smallint; break;
            case GXType.Int32: type = NpgsqlDbType.Integer; break;
            case GXType.Int64: type = NpgsqlDbType.Bigint; break;
            case GXType.Decimal: type = NpgsqlDbType.Numeric; break;
            default: type = NpgsqlDbType.Text; break;
         }
         command.Parameters.Add(new NpgsqlParameter(par.Name, type) { Value = value ?? DBNull.Value });
      }

      private Object Value(int col)
      {
         return rows[current][col - 1];
      }

      public bool wasNull(int col)
      {
         return Value(col) is DBNull;
      }

      public string getString(int col)
      {
         return wasNull(col) ? "" : Convert.ToString(Value(col));
      }

      public short getShort(int col)
      {
         return wasNull(col) ? (short)0 : Convert.ToInt16(Value(col));
      }

      public int getInt(int col)
      {
         return wasNull(col) ? 0 : Convert.ToInt32(Value(col));
      }

      public long getLong(int col)
      {
         return wasNull(col) ? 0 : Convert.ToInt64(Value(col));
      }

      public decimal getDecimal(int col)
      {
         return wasNull(col) ? 0 : Convert.ToDecimal(Value(col));
      }
   }
}
