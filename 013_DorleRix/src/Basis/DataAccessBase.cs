/*
 * Gives typed table-access classes a shared base. A subclass supplies a DatabaseEngine and
 * overrides the OnValidate, OnInsert, OnUpdate and OnDelete hooks. The public Validate, Save and
 * Delete methods pass each record, or each record of a list, through those hooks. Save relies on
 * the engine's affected-row count after the update hook to decide whether to insert.
 */
using System;
using System.Collections.Generic;

namespace DorleRix.Basis
{
    public abstract class DataAccessBase<T>
        where T : new()
    {
        protected DatabaseEngine Engine { get; private set; }

        protected string CommandText
        {
            get { return Engine.Command.CommandText; }
            set { Engine.Command.CommandText = value; }
        }

        public string ErrorText { get; set; }

        #region Protected Constructors
        protected DataAccessBase(DatabaseEngine engine)
        {
            if (engine == null)
            {
                throw new ArgumentNullException("engine");
            }
            Engine = engine;
        }
        #endregion

        #region Protected Methods
        protected List<T> ExecuteQuery(string query)
        {
            return Engine.ExecuteQuery<T>(query);
        }
        #endregion

        #region Protected Virtual Methods
        // A table access without own validation accepts every record; one without own
        // insert/update/delete does not support that operation.
        protected virtual bool OnValidate(T value) { return true; }
        protected virtual void OnInsert(T value) { throw NotSupported("Insert"); }
        protected virtual void OnUpdate(T value) { throw NotSupported("Update"); }
        protected virtual void OnDelete(T value) { throw NotSupported("Delete"); }

        /// <summary>
        /// Builds the message from the runtime type, so a subclass named KundeAccess gives "Insert
        /// is not supported by KundeAccess.".
        /// </summary>
        private NotSupportedException NotSupported(string operation)
        {
            return new NotSupportedException(operation + " is not supported by " + GetType().Name + ".");
        }
        #endregion

        #region Public Methods
        public bool Validate(T value)
        {
            return OnValidate(value);
        }

        public bool Validate(List<T> value)
        {
            // Starts false, so an empty list returns false. A null item sets ErrorText but leaves
            // val unchanged, so [valid, null, valid] returns true with ErrorText set, while [null,
            // valid] stops at once with false.
            bool val = false;
            foreach (T valueItem in value)
            {
                if (valueItem == null)
                {
                    ErrorText = string.Format("{0}-Objekt nicht initialisiert.", typeof(T));
                }
                if (valueItem != null)
                {
                    val = Validate(valueItem);
                }
                if (!val)
                {
                    break;
                }
            }
            return val;
        }

        public void Save(T value)
        {
            // A subclass without an OnUpdate override throws here before any insert, so such
            // classes need SaveOnlyInsert.
            OnUpdate(value);
            // The update hook must run its statement through Engine, or this count is left over
            // from an earlier command. Zero rows updated means the record is treated as new and
            // inserted.
            if (Engine.RecordsAffectedNonQuery < 1)
            {
                OnInsert(value);
            }
        }

        public void SaveOnlyInsert(T value)
        {
            OnInsert(value);
        }

        public void Save(List<T> values)
        {
            // Items are saved in turn. An exception from one item ends the loop after earlier
            // items have already passed through the hooks.
            foreach (T valueItem in values)
            {
                Save(valueItem);
            }
        }

        public void Delete(T value)
        {
            OnDelete(value);
        }

        public void Delete(List<T> values)
        {
            foreach (T valueItem in values)
            {
                Delete(valueItem);
            }
        }
        #endregion
    }
}
