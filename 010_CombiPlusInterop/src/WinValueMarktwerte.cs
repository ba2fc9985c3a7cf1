/*
 * Wraps a LormeMex.WinValueMarktwerte.WinValueMarktwerte object created for one database, user and
 * Gutachten id. StartRequest, StartResponse and CheckRequestStatus all act on that single object
 * and return its results unchanged. LastErrorText and GetLastErrorRecord expose its error details.
 */
namespace CombiPlusInterop
{
    public class WinValueMarktwerte
    {
        /// <summary>
        /// Converts the inner LastError with ToString, or returns an empty string if the inner
        /// object is null.
        /// </summary>
        public string LastErrorText
        {
            get
            {
                if (this._winvalueMarktwerte != null)
                {
                    return this._winvalueMarktwerte.LastError.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        #region Construktor

        public WinValueMarktwerte(string dbName, int userId, int gutachtenId)
        {
            this._winvalueMarktwerte = new LormeMex.WinValueMarktwerte.WinValueMarktwerte(dbName, userId, gutachtenId);
        }

        #endregion // Construktor

        #region Methoden

        public bool CheckRequestStatus()
        {
            return this._winvalueMarktwerte.CheckRequestStatus();
        }

        public int StartRequest(int plzUmkreis)
        {
            return this._winvalueMarktwerte.StartRequest(plzUmkreis);
        }

        public int StartResponse()
        {
            return this._winvalueMarktwerte.StartResponse();
        }

        public string GetLastErrorRecord()
        {
            return this._winvalueMarktwerte.GetLastErrorRecord();
        }
        
        #endregion // Methoden

        #region Variables

        private LormeMex.WinValueMarktwerte.WinValueMarktwerte _winvalueMarktwerte;

        #endregion // Variables
    }
}
