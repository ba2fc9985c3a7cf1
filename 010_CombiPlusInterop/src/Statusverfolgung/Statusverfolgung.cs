/*
 * Sends status updates through one LormeMex.Statusverfolgung.Statusverfolgung instance, created in
 * the constructor from DbName and UserId. One SendState overload takes full explicit status data
 * with credentials. The other two take a Gutachten id with a state number, and SendStateFromTable
 * takes no arguments. After each call the inner ErrorText is copied over and the inner int result
 * is returned.
 */
using CombiPlusCore;
using LormeMex.Statusverfolgung;
using System;

namespace CombiPlusInterop.Statusverfolgung
{
    /// <summary>
    /// Each call copies the inner ErrorText, so it always reflects the most recent call.
    /// </summary>
    public class Statusverfolgung : BasisInterop
    {

        /// <summary>
        /// Created once and reused, so all calls share the same inner object.
        /// </summary>
        private LormeMex.Statusverfolgung.Statusverfolgung _statusverfolgung;

        public Statusverfolgung(string dbName, int userId) : base(dbName, userId)
        {
            _statusverfolgung = new LormeMex.Statusverfolgung.Statusverfolgung(DbName, UserId);
        }

        public int SendState(string username, string password, 
            string assignmentNumber, int transactionNumber, string agencyNumber, DateTime eventTimeStamp, string caseName, string expertName, 
            int stateNumber, DateTime stateDate, string comment)
        {
            var result = _statusverfolgung.SendState(username, password, 
                assignmentNumber, transactionNumber, agencyNumber, eventTimeStamp, caseName, expertName, 
                stateNumber, stateDate, comment);
            ErrorText = _statusverfolgung.ErrorText;
            return result;
        }

        public int SendState(int gutachtenId, int stateNumber, DateTime stateDate)
        {
            // Short form that passes null as stateMessage and 0 as stateNumberToSave to the
            // five-argument inner call.
            var result = _statusverfolgung.SendState(gutachtenId, stateNumber, stateDate, null, 0);
            ErrorText = _statusverfolgung.ErrorText;
            return result;
        }

        public int SendState(int gutachtenId, int stateNumber, DateTime stateDate, string stateMessage, int stateNumberToSave)
        {
            var result = _statusverfolgung.SendState(gutachtenId, stateNumber, stateDate, stateMessage, stateNumberToSave);
            ErrorText = _statusverfolgung.ErrorText;
            return result;
        }

        public int SendStateFromTable()
        {
            var result = _statusverfolgung.SendStateFromTable();
            ErrorText = _statusverfolgung.ErrorText;
            return result;
        }

    }
}
