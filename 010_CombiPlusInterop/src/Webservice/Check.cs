/*
 * Tests whether a URL answers within a timeout that is read from the database settings.
 * IsReachable returns true as soon as any response arrives. It returns false on any exception and
 * puts the exception text in ErrorText.
 */
using System;
using DorleRix.Basis;
using DorleRix.Settings;
using System.Net;

namespace CombiPlusInterop.Webservice
{
    public class Check : BasisInterop
    {

        public Check(string dbName, int userId) : base(dbName, userId)
        {
        }

        public bool IsReachable(string url)
        {
            CheckWebservice settings = new SettingsFactory(new DatabaseEngine(new DatabaseConnectionParams(DbName))).GetCheckWebserviceSettings();
            var request = WebRequest.Create(url);
            // TimeoutToCheck is multiplied by 1000 into the milliseconds WebRequest.Timeout
            // expects; for example, 5 becomes 5000.
            request.Timeout = settings.TimeoutToCheck * 1000;
            try
            {
                // The response is closed right away to release the connection. HTTP error statuses
                // such as 404 throw a WebException and so count as unreachable.
                request.GetResponse().Close();
                return true;
            }
            catch (Exception exception)
            {
                ErrorText = exception.ToString();
                return false;
            }
        }
    }
}
