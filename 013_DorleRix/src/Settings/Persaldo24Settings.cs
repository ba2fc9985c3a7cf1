/*
 * Web settings with constant relative paths, write-only login values and a storno mail address.
 * Authentication builds a Basic header value, or returns "" when either login value is empty.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    public class Persaldo24Settings : BasisWebSettings
    {
        /// <summary>
        /// Die Werte in diesem Abschnitt laufen die Konfigurationswerte in der Datenbank "ueberschreiben"
        /// </summary>
        public const string DefaultWebserviceUrl = @"https://persaldo24.test.interad.at/";
        /// <summary>
        /// The paths start without a slash, while a set UrlWebService always ends with one, so
        /// joining the two by concatenation gives a single separator.
        /// </summary>
        public const string AdditionalWebserviceUrlCreateCase = @"api/case";
        /// <summary>
        /// The braces are literal text because the string has no $ prefix; {id} and
        /// {categoryAttachment} stay in place until something replaces them.
        /// </summary>
        public const string AdditionalWebserviceUrlAttachmentToCase = @"api/case/{id}/Attachment?category={categoryAttachment}";
        public const string AdditionalWebserviceUrlSetState = @"api/case/{id}/state/{state}";

        [XmlIgnore]
        public String LoginUsername { private get; set; }

        [XmlIgnore]
        public String LoginPassword { private get; set; }

        public string EmailAdresseStorno { get; set; }

        public string Authentication
        {
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ?
                    $"Basic {Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{LoginUsername}:{LoginPassword}"))}" : string.Empty; }
        }
    }
}
