/*
 * Holds the customer and interface-partner credentials, an authorization token and a product
 * variant, and renders the token and variant in two forms: a query-string fragment and a
 * header-name to value dictionary. The variant is stored as raw text through a write-only setter
 * and is parsed into DatProductVariant on every read, with unknown text reading as Empty.
 * DatMessageInspector reads the dictionary each time a request is sent, so later changes to the
 * token or variant apply to the next call. Clone gives a shallow copy whose variant is reset.
 */
using CombiPlusCore;
using LormeMex.DAT.Common;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace LormeMex.DAT.Basis
{
    public class DatAuthentication
    {
        /// <summary>
        /// Keys of the query-string fragment built by AuthenticationHtml.
        /// </summary>
        private const string CustomerTokenTagName = "customerToken";
        private const string ProductVariantTagName = "productVariant";

        /// <summary>
        /// HTTP header names under which AuthenticationDictionary exposes the same two values;
        /// DatMessageInspector adds them to each outgoing request.
        /// </summary>
        private const string DatAuthorizationTokenName = "DAT-AuthorizationToken";
        private const string DatProductVariantTokenName = "DAT-ProductVariant";

        public const int DatSignaturLength = 64;

        public int CustomerNumber { get; set; }

        public string CustomerLogin { get; set; }

        public string CustomerSignatur { get; set; }

        public int InterfacePartnerNumber { get; set; }

        public string InterfacePartnerSignature { get; set; }

        /// <summary>
        /// Parses the stored text on every read by comparing it, ignoring case, with each known
        /// variant's description in turn. The first match wins, and anything else, including the
        /// initial value, yields Empty. The stored text must not be null, because Equals is called
        /// on it.
        /// </summary>
        public DatProductVariant ProductVariant
        {
            get
            {
                if (_productVariant.Equals(DatProductVariant.CalculateExpert.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.CalculateExpert;
                if (_productVariant.Equals(DatProductVariant.FinanceLine.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.FinanceLine;
                if (_productVariant.Equals(DatProductVariant.ValuateNgExpert.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.ValuateNgExpert;
                if (_productVariant.Equals(DatProductVariant.ValuateNgExpertPartner.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.ValuateNgExpertPartner;
                if (_productVariant.Equals(DatProductVariant.ValuateNgExpertPlusPartner.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.ValuateNgExpertPlusPartner;
                if (_productVariant.Equals(DatProductVariant.CalculatePro.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.CalculatePro;
                if (_productVariant.Equals(DatProductVariant.ValuateFinance.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.ValuateFinance;
                if (_productVariant.Equals(DatProductVariant.RentalPrices.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                    return DatProductVariant.RentalPrices;
                return DatProductVariant.Empty;
            }
        }

        /// <summary>
        /// Write-only: stores the raw text without checking it. An unknown value is accepted here
        /// and only shows up as Empty when ProductVariant is read.
        /// </summary>
        public string ProductVariantSet { set => _productVariant = value; }

        public string AuthorizationToken { get; set; }

        /// <summary>
        /// Yields customerToken=&lt;token&gt;&amp;productVariant=&lt;description&gt;. For token abc
        /// the first part is customerToken=abc&amp;, and a null token leaves that value empty. The
        /// variant goes through ProductVariant, so unknown stored text gives Empty's description.
        /// </summary>
        public string AuthenticationHtml
        {
            get
            {
                StringBuilder authentication = new StringBuilder();
                authentication.Append(CustomerTokenTagName + "=" + AuthorizationToken + "&");
                authentication.Append(ProductVariantTagName + "=" + ProductVariant.ToDescription());
                return authentication.ToString();
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read, so it is never null, and edits to it do not
        /// change this object.
        /// </summary>
        public Dictionary<string, string> AuthenticationDictionary
        {
            get
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>()
                {
                    { DatAuthorizationTokenName, AuthorizationToken },
                    { DatProductVariantTokenName, ProductVariant.ToDescription()},
                };
                return dictionary;
            }
        }

        /// <summary>
        /// True only when login and signature are non-empty and the customer number is non-zero;
        /// the token, variant and interface-partner fields are not checked.
        /// </summary>
        public bool Intialized => !string.IsNullOrEmpty(CustomerLogin) && !string.IsNullOrEmpty(CustomerSignatur) && 0 != CustomerNumber;

        /// <summary>
        /// Starts as Empty's description so that ProductVariant can be read before any variant is
        /// set.
        /// </summary>
        private string _productVariant = DatProductVariant.Empty.ToDescription();

        /// <summary>
        /// MemberwiseClone copies every field, including the token, but the copy's variant is then
        /// reset to Empty, so the caller has to set it again; the original keeps its variant.
        /// </summary>
        public DatAuthentication Clone()
        {
            DatAuthentication cloneDatAuthentication =  MemberwiseClone() as DatAuthentication;

            if(null != cloneDatAuthentication)
            {
                cloneDatAuthentication.ProductVariantSet = DatProductVariant.Empty.ToDescription();
            }

            return cloneDatAuthentication;
        }


    }
}
