/*
 * Builds a table that maps integer codes to OleDbType values. The static constructor fills it
 * once, before the class is first used. It fills two parallel lists, one of codes and one of
 * types, then copies them pair by pair into the shared Hashtable, so each code maps to the type at
 * the same list index. Callers read the table through the public static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Collections;
namespace GatherPanda.comm
{
    /// <summary>
    /// There are no instance members, and being abstract keeps the class from being created.
    /// </summary>
    public abstract class AdoTool
    {
        /// <summary>
        /// Keys are boxed int values. A lookup must pass an int, because a boxed long or short with
        /// the same number does not equal it and returns null, as does any code never added. The
        /// field is public and writable, so other code can replace or change the table.
        /// </summary>
        public static Hashtable ADO;
        static AdoTool()
        {
            ADO = new Hashtable();
            // Each entry goes into both lists together, so they stay the same length and index i
            // matches across them. Adding to only one list would shift every later pairing.
            List<int> intTemptList = new List<int>();
            List<OleDbType> typeTemptList = new List<OleDbType>();

            intTemptList.Add(6);
            typeTemptList.Add(OleDbType.Currency);

            intTemptList.Add(7);
            typeTemptList.Add(OleDbType.Date);

            intTemptList.Add(8);
            typeTemptList.Add(OleDbType.BSTR);

            intTemptList.Add(11);
            typeTemptList.Add(OleDbType.Boolean);

            intTemptList.Add(20);
            typeTemptList.Add(OleDbType.BigInt);

            intTemptList.Add(128);
            typeTemptList.Add(OleDbType.Binary);

            intTemptList.Add(129);
            typeTemptList.Add(OleDbType.Char);

            intTemptList.Add(133);
            typeTemptList.Add(OleDbType.DBDate);

            intTemptList.Add(134);
            typeTemptList.Add(OleDbType.DBTime);

            intTemptList.Add(135);
            typeTemptList.Add(OleDbType.DBTimeStamp);

            intTemptList.Add(14);
            typeTemptList.Add(OleDbType.Decimal);

            intTemptList.Add(5);
            typeTemptList.Add(OleDbType.Double);

            intTemptList.Add(10);
            typeTemptList.Add(OleDbType.Error);

            intTemptList.Add(64);
            typeTemptList.Add(OleDbType.Filetime);

            intTemptList.Add(72);
            typeTemptList.Add(OleDbType.Guid);

            intTemptList.Add(9);
            typeTemptList.Add(OleDbType.IDispatch);

            intTemptList.Add(3);
            typeTemptList.Add(OleDbType.Integer);

            intTemptList.Add(13);
            typeTemptList.Add(OleDbType.IUnknown);

            intTemptList.Add(205);
            typeTemptList.Add(OleDbType.LongVarBinary);

            intTemptList.Add(201);
            typeTemptList.Add(OleDbType.LongVarChar);

            intTemptList.Add(203);
            typeTemptList.Add(OleDbType.VarWChar);

            // Several codes share one OleDbType here: 14 and 131 both give Decimal, and 202 and 203
            // both give VarWChar.
            intTemptList.Add(131);
            typeTemptList.Add(OleDbType.Decimal);

            intTemptList.Add(138);
            typeTemptList.Add(OleDbType.PropVariant);

            intTemptList.Add(4);
            typeTemptList.Add(OleDbType.Single);

            intTemptList.Add(2);
            typeTemptList.Add(OleDbType.SmallInt);

            intTemptList.Add(16);
            typeTemptList.Add(OleDbType.TinyInt);

            intTemptList.Add(21);
            typeTemptList.Add(OleDbType.UnsignedBigInt);

            intTemptList.Add(19);
            typeTemptList.Add(OleDbType.UnsignedInt);

            intTemptList.Add(18);
            typeTemptList.Add(OleDbType.UnsignedSmallInt);

            intTemptList.Add(17);
            typeTemptList.Add(OleDbType.UnsignedTinyInt);

            intTemptList.Add(204);
            typeTemptList.Add(OleDbType.VarBinary);

            intTemptList.Add(200);
            typeTemptList.Add(OleDbType.VarChar);

            intTemptList.Add(12);
            typeTemptList.Add(OleDbType.Variant);

            intTemptList.Add(139);
            typeTemptList.Add(OleDbType.VarNumeric);

            intTemptList.Add(202);
            typeTemptList.Add(OleDbType.VarWChar);

            intTemptList.Add(130);
            typeTemptList.Add(OleDbType.WChar);

            for (int i = 0; i < intTemptList.Count; i++)
            {
                // Hashtable.Add throws on a key that is already present. A repeated code in the
                // lists would make the static constructor fail, and every later use of the class
                // would then throw TypeInitializationException.
                ADO.Add(intTemptList[i], typeTemptList[i]);
            }
        }
    }
}
