// Stand-in for the CAD host's application, document and COM objects (not the host itself), for
// builds and tests: system variables kept in memory, one active in-memory drawing, and the COM
// application object whose Preferences.Files.SupportPath is read and set by reflection.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Interop.Common;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        // The variables the add-in reads or sets, with the values of a new metric drawing.
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            { "ATTDIA", (short)0 }, { "ATTREQ", (short)1 }, { "LTSCALE", 1.0 }, { "TEXTSIZE", 2.5 }, { "TEXTSTYLE", "Standard" }
        };

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>The COM application object (late-bound by the add-in).</summary>
        public static object AcadApplication { get; } = new Interop.AcadApplication();

        /// <summary>Sets a known system variable; an unknown name throws, as in the host.</summary>
        public static void SetSystemVariable(string name, object value)
        {
            GetSystemVariable(name);
            variables[name] = value;
        }

        public static object GetSystemVariable(string name)
        {
            object value;
            if (!variables.TryGetValue(name, out value)) throw new ArgumentException("eInvalidInput: " + name);
            return value;
        }
    }

    public sealed class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }

    public sealed class Document
    {
        public Database Database { get; } = new Database();
    }
}

namespace Autodesk.AutoCAD.Interop
{
    public interface IAcadApplication
    {
        IAcadDocument ActiveDocument { get; }
    }

    public interface IAcadDocument
    {
        AcadDictionaries Dictionaries { get; }
    }

    public class AcadApplication : IAcadApplication
    {
        public AcadPreferences Preferences { get; } = new AcadPreferences();

        public IAcadDocument ActiveDocument
        {
            get { return new AcadDocument(ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database); }
        }
    }

    public class AcadPreferences
    {
        public AcadPreferencesFiles Files { get; } = new AcadPreferencesFiles();
    }

    public class AcadPreferencesFiles
    {
        /// <summary>Folders the host searches for support files, separated by ';'.</summary>
        public string SupportPath { get; set; } = string.Empty;
    }

    internal class AcadDocument : IAcadDocument
    {
        private readonly Database database;
        internal AcadDocument(Database database) { this.database = database; }

        public AcadDictionaries Dictionaries
        {
            get { return new AcadDictionaries(database); }
        }
    }
}

namespace Autodesk.AutoCAD.Interop.Common
{
    /// <summary>COM view of a drawing's named dictionaries; each call writes at once.</summary>
    public class AcadDictionaries
    {
        private readonly Database database;
        internal AcadDictionaries(Database database) { this.database = database; }

        /// <summary>The named dictionary; throws when there is none.</summary>
        public object Item(object Index)
        {
            return AcadDictionary.Wrap(AcadDictionary.Open(database, database.NamedObjectsDictionaryId).Get((string)Index));
        }

        public AcadDictionary Add(string Name)
        {
            return new AcadDictionary((DBDictionary)AcadDictionary.Open(database, database.NamedObjectsDictionaryId).Put(Name, new DBDictionary()));
        }
    }

    public class AcadDictionary
    {
        private readonly DBDictionary dictionary;
        internal AcadDictionary(DBDictionary dictionary) { this.dictionary = dictionary; }

        /// <summary>The entry, as an AcadDictionary or AcadXRecord; throws when there is none.</summary>
        public object Item(string Name)
        {
            return Wrap(Open(dictionary.Database, dictionary.ObjectId).Get(Name));
        }

        public AcadXRecord AddXRecord(string Keyword)
        {
            return new AcadXRecord((Xrecord)Open(dictionary.Database, dictionary.ObjectId).Put(Keyword, new Xrecord()));
        }

        internal static object Wrap(DBObject obj)
        {
            if (obj is DBDictionary) return new AcadDictionary((DBDictionary)obj);
            if (obj is Xrecord) return new AcadXRecord((Xrecord)obj);
            return obj;
        }

        internal static Access Open(Database database, ObjectId id)
        {
            return new Access(database, id);
        }

        /// <summary>One auto-committed COM call on a dictionary.</summary>
        internal sealed class Access
        {
            private readonly Database database;
            private readonly ObjectId id;
            internal Access(Database database, ObjectId id) { this.database = database; this.id = id; }

            internal DBObject Get(string key)
            {
                using (Transaction t = database.TransactionManager.StartTransaction())
                {
                    DBDictionary d = (DBDictionary)t.GetObject(id, OpenMode.ForRead);
                    return t.GetObject(d.GetAt(key), OpenMode.ForRead);
                }
            }

            internal DBObject Put(string key, DBObject value)
            {
                using (Transaction t = database.TransactionManager.StartTransaction())
                {
                    DBDictionary d = (DBDictionary)t.GetObject(id, OpenMode.ForWrite);
                    d.SetAt(key, value);
                    t.Commit();
                    return value;
                }
            }
        }
    }

    public class AcadXRecord
    {
        private readonly Xrecord record;
        internal AcadXRecord(Xrecord record) { this.record = record; }

        /// <summary>Replaces the record's data with the pairs of group codes and values.</summary>
        public void SetXRecordData(short[] XRecordDataType, object[] XRecordData)
        {
            if (XRecordDataType.Length != XRecordData.Length) throw new ArgumentException("eInvalidInput");
            TypedValue[] values = new TypedValue[XRecordData.Length];
            for (int i = 0; i < values.Length; i++) values[i] = new TypedValue(XRecordDataType[i], XRecordData[i]);
            record.Data = new ResultBuffer(values);
        }
    }
}
