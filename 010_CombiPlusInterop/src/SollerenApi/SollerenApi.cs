/*
 * Forwards calls to one SollerenApiWorking instance created in the constructor, covering case
 * download, upload of appraisals or files, status and notes transfer, and appointment download.
 * The same working object serves every call on this instance. After each call its ErrorText is
 * copied into this object's ErrorText, so ErrorText reflects only the latest operation and may be
 * empty.
 */
using LormeMex.SollerenApi;
using System.Linq;


namespace CombiPlusInterop.SollerenApi
{
    public class SollerenApi : BasisInterop
    {
        #region Properties
        /// <summary>
        /// Shared by all methods, so any state the working object keeps carries over between calls
        /// on the same SollerenApi.
        /// </summary>
        private SollerenApiWorking _sollerenWorking = null;
        #endregion

        public SollerenApi(string dbName, int userId) : base(dbName, userId)
        {
            // The field is still null when the constructor runs, so exactly one working object is
            // created per instance.
            if (_sollerenWorking == null)
            {
                _sollerenWorking = new SollerenApiWorking(DbName, UserId);
            }
        }

        public bool CheckReadyForDownload()
        {
            var result = _sollerenWorking.CheckReadyForDownload();
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }
        
        public void StartProcessDownload()
        {
            _sollerenWorking.StartProcessDownload();
            ErrorText = _sollerenWorking.ErrorText;
        }

        public bool StartProcessUpload(int gutachtenId)
        {
            var result = _sollerenWorking.StartProcessUpload(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool StartProcessUploadFilesOnly(int gutachtenId, string[] additionalFilesToSend)
        {
            // A null array is passed on as a null list through the null-conditional operator, not
            // as an empty list.
            var result = _sollerenWorking.StartProcessUploadFilesOnly(gutachtenId, additionalFilesToSend?.ToList<string>());
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool CheckLinkedOnlyTenantCaseStates()
        {
            // true limits the check to linked cases; CheckAllTenantCaseStates passes false.
            var result = _sollerenWorking.CheckTenantCaseStates(true);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool CheckAllTenantCaseStates()
        {
            var result = _sollerenWorking.CheckTenantCaseStates(false);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool SendStatus(int gutachtenId)
        {
            var result = _sollerenWorking.StartSendStatus(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool SendStatusComplete(int gutachtenId)
        {
            var result = _sollerenWorking.SendStatusComplete(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool CheckModifedDateAndSetStopTransfer(int gutachtenId)
        {
            var result = _sollerenWorking.CheckModifedDateAndSetStopTransfer(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool StartDownloadAppointments(int gutachtenId, out bool statusVerfolgungSenden)
        {
            // The out flag comes straight from the working object and is always assigned, even
            // when the call fails.
            var result = _sollerenWorking.StartDownloadAppointments(gutachtenId, out statusVerfolgungSenden);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool StartProcessSetReadyForDowload()
        {
            var result = _sollerenWorking.StartProcessSetReadyForDowload();
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }

        public bool StartSendNotes(int gutachtenId)
        {
            var result = _sollerenWorking.StartSendNotes(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }
        public bool StartDownloadNotes(int gutachtenId)
        {
            var result = _sollerenWorking.StartDownloadNotes(gutachtenId);
            ErrorText = _sollerenWorking.ErrorText;
            return result;
        }
    }
}
