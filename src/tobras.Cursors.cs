/*
 * The helper of the Default data store for tobras: the ten cursors that pr_default executes, in
 * the numbering that tobras uses, and the copying of each fetched row into the buffers that
 * initialize hands to the provider (each value, then its null flag).
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the Default data store's cursor definitions by position. The index of each entry in
   /// def is the number tobras passes to pr_default. For example, 1 is T001Q3 in getByPrimaryKey, 2
   /// is T001Q4 in Load1Q62, 3 is T001Q5 in GetKey1Q62, 4 is T001Q6 in move_next and 5 is T001Q7 in
   /// move_previous. Reordering the entries silently changes which statement each caller runs.
   /// </summary>
   public class tobras__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first because def is static and only built on demand. Each call
      /// then wraps the shared definitions in ten new Cursor objects. A CursorDef added to def is
      /// reachable by index only if a matching new Cursor(def[n]) is added here.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new Cursor(def[0])
         ,new Cursor(def[1])
         ,new Cursor(def[2])
         ,new Cursor(def[3])
         ,new Cursor(def[4])
         ,new Cursor(def[5])
         ,new Cursor(def[6])
         ,new Cursor(def[7])
         ,new Cursor(def[8])
         ,new Cursor(def[9])
       };
      }

      /// <summary>
      /// Shared by every instance of this helper. It stays null until the first cursorDefinitions
      /// call fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the definitions are built once; later calls reuse the same array.
         if ( def == null )
         {
            // The values passed to pr_default.execute are bound in the order of the ParDef entries
            // in the matching array. The single key parameter here lines up with the @ObrId
            // placeholder.
            Object[] prmT001Q2;
            prmT001Q2 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q3;
            prmT001Q3 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q4;
            prmT001Q4 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q5;
            prmT001Q5 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q6;
            prmT001Q6 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q7;
            prmT001Q7 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            // The insert binds the key first, then the 23 other columns in the same order as the
            // INSERT column list. Only ObrId is declared without Nullable, so only the key cannot
            // be bound as null.
            Object[] prmT001Q8;
            prmT001Q8 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
               ,new ParDef("ObrNro",GXType.Int64){Nullable=true}
               ,new ParDef("ObrEstado",GXType.Int16){Nullable=true}
               ,new ParDef("ObrDireccO",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrNroEmpr",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrNroCont",GXType.Int64){Nullable=true}
               ,new ParDef("ObrTipoApo",GXType.Int32){Nullable=true}
               ,new ParDef("ObrTipoCon",GXType.Int16){Nullable=true}
               ,new ParDef("ObrRazonSo",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrDireccT",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrTelTit",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrFaxTit",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrCodApor",GXType.Int16){Nullable=true}
               ,new ParDef("ObrTipoVen",GXType.Int32){Nullable=true}
               ,new ParDef("ObrCiuuTit",GXType.Int64){Nullable=true}
               ,new ParDef("ObrForma",GXType.Int16){Nullable=true}
               ,new ParDef("ObrDigCont",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrDeparta",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPinFoce",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrEMail",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPerCont",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPorAUC",GXType.Decimal){Nullable=true}
               ,new ParDef("ObrPorCCM",GXType.Decimal){Nullable=true}
               ,new ParDef("ObrPorAucP",GXType.Decimal){Nullable=true}
            };
            // The update binds the same 23 columns in SET order and puts ObrId last, because the
            // key appears only in the WHERE clause at the end of the statement.
            Object[] prmT001Q9;
            prmT001Q9 = new Object[] {
               new ParDef("ObrNro",GXType.Int64){Nullable=true}
               ,new ParDef("ObrEstado",GXType.Int16){Nullable=true}
               ,new ParDef("ObrDireccO",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrNroEmpr",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrNroCont",GXType.Int64){Nullable=true}
               ,new ParDef("ObrTipoApo",GXType.Int32){Nullable=true}
               ,new ParDef("ObrTipoCon",GXType.Int16){Nullable=true}
               ,new ParDef("ObrRazonSo",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrDireccT",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrTelTit",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrFaxTit",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrCodApor",GXType.Int16){Nullable=true}
               ,new ParDef("ObrTipoVen",GXType.Int32){Nullable=true}
               ,new ParDef("ObrCiuuTit",GXType.Int64){Nullable=true}
               ,new ParDef("ObrForma",GXType.Int16){Nullable=true}
               ,new ParDef("ObrDigCont",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrDeparta",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPinFoce",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrEMail",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPerCont",GXType.VarChar){Nullable=true}
               ,new ParDef("ObrPorAUC",GXType.Decimal){Nullable=true}
               ,new ParDef("ObrPorCCM",GXType.Decimal){Nullable=true}
               ,new ParDef("ObrPorAucP",GXType.Decimal){Nullable=true}
               ,new ParDef("ObrId",GXType.VarChar)
            };
            Object[] prmT001Q10;
            prmT001Q10 = new Object[] {
               new ParDef("ObrId",GXType.VarChar)
            };
            // The full ordered scan of keys takes no parameters, so its parameter array is empty.
            Object[] prmT001Q11;
            prmT001Q11 = new Object[] {
            };
            // T001Q2 reads the row with FOR UPDATE NOWAIT, so a row already locked elsewhere makes
            // the read fail at once instead of waiting. T001Q3 and T001Q4 are the same query
            // without the lock. T001Q6 and T001Q7 sort ascending and descending, so their first
            // row is the nearest key after or before the given one.
            def= new CursorDef[] {
              new CursorDef("T001Q2", "SELECT ObrId, ObrNro, ObrEstado, ObrDireccO, ObrNroEmpr, ObrNroCont, ObrTipoApo, ObrTipoCon, ObrRazonSo, ObrDireccT, ObrTelTit, ObrFaxTit, ObrCodApor, ObrTipoVen, ObrCiuuTit, ObrForma, ObrDigCont, ObrDeparta, ObrPinFoce, ObrEMail, ObrPerCont, ObrPorAUC, ObrPorCCM, ObrPorAucP FROM Obras WHERE ObrId = @ObrId FOR UPDATE NOWAIT",prmT001Q2)
             ,new CursorDef("T001Q3", "SELECT ObrId, ObrNro, ObrEstado, ObrDireccO, ObrNroEmpr, ObrNroCont, ObrTipoApo, ObrTipoCon, ObrRazonSo, ObrDireccT, ObrTelTit, ObrFaxTit, ObrCodApor, ObrTipoVen, ObrCiuuTit, ObrForma, ObrDigCont, ObrDeparta, ObrPinFoce, ObrEMail, ObrPerCont, ObrPorAUC, ObrPorCCM, ObrPorAucP FROM Obras WHERE ObrId = @ObrId",prmT001Q3)
             ,new CursorDef("T001Q4", "SELECT ObrId, ObrNro, ObrEstado, ObrDireccO, ObrNroEmpr, ObrNroCont, ObrTipoApo, ObrTipoCon, ObrRazonSo, ObrDireccT, ObrTelTit, ObrFaxTit, ObrCodApor, ObrTipoVen, ObrCiuuTit, ObrForma, ObrDigCont, ObrDeparta, ObrPinFoce, ObrEMail, ObrPerCont, ObrPorAUC, ObrPorCCM, ObrPorAucP FROM Obras WHERE ObrId = @ObrId",prmT001Q4)
             ,new CursorDef("T001Q5", "SELECT ObrId FROM Obras WHERE ObrId = @ObrId",prmT001Q5)
             ,new CursorDef("T001Q6", "SELECT ObrId FROM Obras WHERE ObrId > @ObrId ORDER BY ObrId",prmT001Q6)
             ,new CursorDef("T001Q7", "SELECT ObrId FROM Obras WHERE ObrId < @ObrId ORDER BY ObrId DESC",prmT001Q7)
             ,new CursorDef("T001Q8", "INSERT INTO Obras(ObrId, ObrNro, ObrEstado, ObrDireccO, ObrNroEmpr, ObrNroCont, ObrTipoApo, ObrTipoCon, ObrRazonSo, ObrDireccT, ObrTelTit, ObrFaxTit, ObrCodApor, ObrTipoVen, ObrCiuuTit, ObrForma, ObrDigCont, ObrDeparta, ObrPinFoce, ObrEMail, ObrPerCont, ObrPorAUC, ObrPorCCM, ObrPorAucP) VALUES(@ObrId, @ObrNro, @ObrEstado, @ObrDireccO, @ObrNroEmpr, @ObrNroCont, @ObrTipoApo, @ObrTipoCon, @ObrRazonSo, @ObrDireccT, @ObrTelTit, @ObrFaxTit, @ObrCodApor, @ObrTipoVen, @ObrCiuuTit, @ObrForma, @ObrDigCont, @ObrDeparta, @ObrPinFoce, @ObrEMail, @ObrPerCont, @ObrPorAUC, @ObrPorCCM, @ObrPorAucP)",prmT001Q8)
             ,new CursorDef("T001Q9", "UPDATE Obras SET ObrNro=@ObrNro, ObrEstado=@ObrEstado, ObrDireccO=@ObrDireccO, ObrNroEmpr=@ObrNroEmpr, ObrNroCont=@ObrNroCont, ObrTipoApo=@ObrTipoApo, ObrTipoCon=@ObrTipoCon, ObrRazonSo=@ObrRazonSo, ObrDireccT=@ObrDireccT, ObrTelTit=@ObrTelTit, ObrFaxTit=@ObrFaxTit, ObrCodApor=@ObrCodApor, ObrTipoVen=@ObrTipoVen, ObrCiuuTit=@ObrCiuuTit, ObrForma=@ObrForma, ObrDigCont=@ObrDigCont, ObrDeparta=@ObrDeparta, ObrPinFoce=@ObrPinFoce, ObrEMail=@ObrEMail, ObrPerCont=@ObrPerCont, ObrPorAUC=@ObrPorAUC, ObrPorCCM=@ObrPorCCM, ObrPorAucP=@ObrPorAucP WHERE ObrId = @ObrId",prmT001Q9)
             ,new CursorDef("T001Q10", "DELETE FROM Obras WHERE ObrId = @ObrId",prmT001Q10)
             ,new CursorDef("T001Q11", "SELECT ObrId FROM Obras ORDER BY ObrId",prmT001Q11)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, using one single-element array per
      /// slot. Cursors 0 to 2 fill 47 slots: buf[0] holds the key with no null flag. Each later
      /// column k then gets its value in buf[2k-3] and its null flag in buf[2k-2]. For example,
      /// column 2 (ObrNro) goes to buf[1] with its flag in buf[2], and column 24 (ObrPorAucP) goes
      /// to buf[45] and buf[46].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // These three cursors select the identical 24-column list, so they share one copy
               // routine. Each wasNull call follows the get of the same column, so it reports on
               // that column's value.
               case 0 :
               case 1 :
               case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3) ;
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getString(4) ;
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((string[]) buf[7])[0] = rslt.getString(5) ;
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((long[]) buf[9])[0] = rslt.getLong(6) ;
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((int[]) buf[11])[0] = rslt.getInt(7) ;
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8) ;
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((string[]) buf[15])[0] = rslt.getString(9) ;
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((string[]) buf[17])[0] = rslt.getString(10) ;
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((string[]) buf[19])[0] = rslt.getString(11) ;
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((string[]) buf[21])[0] = rslt.getString(12) ;
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((short[]) buf[23])[0] = rslt.getShort(13) ;
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((int[]) buf[25])[0] = rslt.getInt(14) ;
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((long[]) buf[27])[0] = rslt.getLong(15) ;
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((short[]) buf[29])[0] = rslt.getShort(16) ;
               ((bool[]) buf[30])[0] = rslt.wasNull(16);
               ((string[]) buf[31])[0] = rslt.getString(17) ;
               ((bool[]) buf[32])[0] = rslt.wasNull(17);
               ((string[]) buf[33])[0] = rslt.getString(18) ;
               ((bool[]) buf[34])[0] = rslt.wasNull(18);
               ((string[]) buf[35])[0] = rslt.getString(19) ;
               ((bool[]) buf[36])[0] = rslt.wasNull(19);
               ((string[]) buf[37])[0] = rslt.getString(20) ;
               ((bool[]) buf[38])[0] = rslt.wasNull(20);
               ((string[]) buf[39])[0] = rslt.getString(21) ;
               ((bool[]) buf[40])[0] = rslt.wasNull(21);
               ((decimal[]) buf[41])[0] = rslt.getDecimal(22) ;
               ((bool[]) buf[42])[0] = rslt.wasNull(22);
               ((decimal[]) buf[43])[0] = rslt.getDecimal(23) ;
               ((bool[]) buf[44])[0] = rslt.wasNull(23);
               ((decimal[]) buf[45])[0] = rslt.getDecimal(24) ;
               ((bool[]) buf[46])[0] = rslt.wasNull(24);
               return;
               // These cursors select only ObrId, so only buf[0] is filled. Cursors 6, 7 and 8
               // (insert, update, delete) have no case: the switch does nothing for them or for
               // any other number.
               case 3 :
               case 4 :
               case 5 :
               case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1) ;
               return;
         }
      }

      /// <summary>
      /// The store name is returned as the fixed string "DEFAULT".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "DEFAULT";
      }

      /// <summary>
      /// Explicit interface member that hands the call unchanged to the class's own setParameters,
      /// with the same cursor number, statement and parameter values.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor ,
                        stmt ,
                        parms );
      }

   }

}
