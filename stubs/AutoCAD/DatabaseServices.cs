// Stand-in for the CAD host's managed drawing database (not the host itself), for builds and
// tests: an in-memory drawing with only the members the add-in calls. Objects added inside a
// transaction are kept when it commits and dropped when it is disposed uncommitted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead = 0, ForWrite = 1, ForNotify = 2 }

    /// <summary>Identifies an object of a drawing; Null until the object is added to one.</summary>
    public struct ObjectId
    {
        internal readonly long Handle;
        internal ObjectId(long handle) { Handle = handle; }
        public static readonly ObjectId Null = new ObjectId(0);
        public bool IsNull { get { return Handle == 0; } }
    }

    /// <summary>The drawing that new commands work on: the active document's.</summary>
    public static class HostApplicationServices
    {
        public static Database WorkingDatabase
        {
            get { return ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database; }
        }
    }

    /// <summary>An in-memory drawing, made with the tables a new drawing has.</summary>
    public sealed class Database
    {
        private readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();
        private long lastHandle;

        public Database()
        {
            TransactionManager = new TransactionManager(this);
            SymbolTable styles = new SymbolTable(), linetypes = new SymbolTable();
            TextStyleTableId = Register(styles);
            LinetypeTableId = Register(linetypes);
            NamedObjectsDictionaryId = Register(new DBDictionary());
            styles.Insert(new TextStyleTableRecord { Name = "Standard", FileName = "txt" });
            foreach (string name in new[] { "ByBlock", "ByLayer", "Continuous" })
            {
                linetypes.Insert(new LinetypeTableRecord { Name = name });
            }
        }

        public TransactionManager TransactionManager { get; private set; }
        public ObjectId TextStyleTableId { get; private set; }
        public ObjectId LinetypeTableId { get; private set; }
        public ObjectId NamedObjectsDictionaryId { get; private set; }

        /// <summary>Adds an object that no container owns (as entities of a test drawing).</summary>
        public ObjectId AddDBObject(DBObject obj)
        {
            return Register(obj);
        }

        internal ObjectId Register(DBObject obj)
        {
            if (!obj.ObjectId.IsNull) throw new InvalidOperationException("eAlreadyInDb");
            ObjectId id = new ObjectId(++lastHandle);
            obj.ObjectId = id;
            obj.Database = this;
            objects[id.Handle] = obj;
            Undo(() => { objects.Remove(id.Handle); obj.ObjectId = ObjectId.Null; obj.Database = null; });
            return id;
        }

        internal DBObject Find(ObjectId id)
        {
            DBObject obj;
            if (!objects.TryGetValue(id.Handle, out obj)) throw new InvalidOperationException(id.IsNull ? "eNullObjectId" : "eUnknownHandle");
            return obj;
        }

        /// <summary>Records how to take back a change if the open transaction is not committed.</summary>
        internal void Undo(Action undo)
        {
            if (TransactionManager.Open.Count > 0) TransactionManager.Open.Peek().UndoLog.Add(undo);
        }
    }

    public sealed class TransactionManager
    {
        internal readonly Stack<Transaction> Open = new Stack<Transaction>();
        internal readonly Database Database;

        internal TransactionManager(Database database) { Database = database; }

        public Transaction StartTransaction()
        {
            Transaction t = new Transaction(this);
            Open.Push(t);
            return t;
        }
    }

    public sealed class Transaction : IDisposable
    {
        private readonly TransactionManager manager;
        private readonly List<DBObject> opened = new List<DBObject>();
        internal readonly List<Action> UndoLog = new List<Action>();
        private bool ended;

        internal Transaction(TransactionManager manager) { this.manager = manager; }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false);
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            DBObject obj = manager.Database.Find(id);
            Opened(obj);
            if (mode == OpenMode.ForWrite) obj.WriteOpen = true;
            return obj;
        }

        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            if (obj.ObjectId.IsNull) throw new InvalidOperationException("eNotInDatabase");
        }

        public void Commit()
        {
            End();
            if (manager.Open.Count > 0) manager.Open.Peek().UndoLog.AddRange(UndoLog);
        }

        public void Dispose()
        {
            if (ended) return;
            End();
            for (int i = UndoLog.Count - 1; i >= 0; i--) UndoLog[i]();
        }

        internal void Opened(DBObject obj)
        {
            if (!opened.Contains(obj)) opened.Add(obj);
        }

        private void End()
        {
            if (ended) throw new InvalidOperationException("eNoActiveTransactions");
            ended = true;
            manager.Open.Pop();
            foreach (DBObject obj in opened) obj.WriteOpen = false;
        }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>An object of the drawing; changes to its structure need it open for write.</summary>
    public abstract class DBObject
    {
        internal Database Database;
        internal bool WriteOpen;

        public ObjectId ObjectId { get; internal set; }
        public ObjectId ExtensionDictionary { get; private set; }

        public bool IsWriteEnabled { get { return WriteOpen; } }

        /// <summary>Opens the object for write until its transaction ends; fails if it already is.</summary>
        public void UpgradeOpen()
        {
            if (WriteOpen) throw new InvalidOperationException("eWasOpenForWrite");
            WriteOpen = true;
            if (Database != null && Database.TransactionManager.Open.Count > 0) Database.TransactionManager.Open.Peek().Opened(this);
        }

        /// <summary>Gives the object its own dictionary, unless it has one.</summary>
        public void CreateExtensionDictionary()
        {
            CheckWrite();
            if (!ExtensionDictionary.IsNull) return;
            ExtensionDictionary = Database.Register(new DBDictionary());
            Database.Undo(() => ExtensionDictionary = ObjectId.Null);
        }

        internal void CheckWrite()
        {
            if (Database == null) throw new InvalidOperationException("eNotInDatabase");
            if (!WriteOpen) throw new InvalidOperationException("eNotOpenForWrite");
        }
    }

    /// <summary>A drawn object; here only its extension dictionary is used.</summary>
    public class Entity : DBObject
    {
    }

    /// <summary>A table of named records (text styles, line types), enumerating their ids.</summary>
    public class SymbolTable : DBObject, IEnumerable
    {
        private readonly List<ObjectId> ids = new List<ObjectId>();

        public ObjectId Add(SymbolTableRecord record)
        {
            CheckWrite();
            return Insert(record);
        }

        internal ObjectId Insert(SymbolTableRecord record)
        {
            ObjectId id = Database.Register(record);
            ids.Add(id);
            Database.Undo(() => ids.Remove(id));
            return id;
        }

        public IEnumerator GetEnumerator()
        {
            return ids.ToList().GetEnumerator();
        }
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public class TextStyleTableRecord : SymbolTableRecord
    {
        public double TextSize { get; set; }
        public string FileName { get; set; }
    }

    public class LinetypeTableRecord : SymbolTableRecord
    {
    }

    /// <summary>Objects by name, names compared without case.</summary>
    public class DBDictionary : DBObject
    {
        private readonly Dictionary<string, ObjectId> entries = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Stores value under key, replacing what was there; adds value to the drawing.</summary>
        public ObjectId SetAt(string key, DBObject value)
        {
            CheckWrite();
            ObjectId id = value.ObjectId.IsNull ? Database.Register(value) : value.ObjectId;
            ObjectId old;
            bool had = entries.TryGetValue(key, out old);
            entries[key] = id;
            Database.Undo(() => { if (had) entries[key] = old; else entries.Remove(key); });
            return id;
        }

        public ObjectId GetAt(string key)
        {
            ObjectId id;
            if (!entries.TryGetValue(key, out id)) throw new InvalidOperationException("eKeyNotFound");
            return id;
        }

        internal bool Contains(string key)
        {
            return entries.ContainsKey(key);
        }
    }

    /// <summary>Data kept in a dictionary; Data is copied in and out.</summary>
    public class Xrecord : DBObject
    {
        private TypedValue[] data = new TypedValue[0];

        public ResultBuffer Data
        {
            get { return new ResultBuffer(data); }
            set { data = value == null ? new TypedValue[0] : value.AsArray(); }
        }
    }

    public struct TypedValue
    {
        public TypedValue(short typeCode, object value) { TypeCode = typeCode; Value = value; }
        public short TypeCode { get; private set; }
        public object Value { get; private set; }
    }

    public class ResultBuffer
    {
        private readonly List<TypedValue> values;

        public ResultBuffer(params TypedValue[] values) { this.values = new List<TypedValue>(values); }

        public TypedValue[] AsArray() { return values.ToArray(); }
    }
}
