/*
 * Calls the valuation web services to create, read, search and export dossiers, fetch a value
 * definition and run a quick vehicle valuation. Three service clients are created lazily. On first
 * use each one sets the valuation product variant and a new authorization token on the shared
 * Authentication object, then attaches an endpoint behavior built from it. Every public method
 * first clears ErrorText. Where a service is called, the request is logged, the call's exceptions
 * go to LogException, and a fallback value is returned instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Data;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using LormeMex.DAT.Enums;
using RensaFen.DatWebService;

namespace LormeMex.DAT.ValuateExpert
{
	public class DatValuateWebClient : DatBasisFunctions
	{
		private Dossier1NClient _dossier1NClient;
		private EvaluationClient _evaluationClient;
		private ExpertServiceNClient _expertServiceNClient;
		/// <summary>
		/// The token is requested only when this client is first built. Later accesses return the
		/// same client without touching Authentication.
		/// </summary>
		private Dossier1NClient DatDossier1NClient
		{
			get
			{
				if (_dossier1NClient == null)
				{
					_dossier1NClient = new Dossier1NClient();
					Authentication.ProductVariantSet = Settings.ProductVariantValuate;
					Authentication.AuthorizationToken = new DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
					_dossier1NClient.Endpoint.EndpointBehaviors.Add(new DatEndpointBehavior(Authentication));
				}

				return _dossier1NClient;
			}
		}

		/// <summary>
		/// Same lazy pattern as DatDossier1NClient; used by GetDossierFromQuickValuation.
		/// </summary>
		private EvaluationClient DatEvaluationClient
		{
			get
			{
				if (_evaluationClient == null)
				{
					_evaluationClient = new EvaluationClient();
					Authentication.ProductVariantSet = Settings.ProductVariantValuate;
					Authentication.AuthorizationToken = new DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
					_evaluationClient.Endpoint.EndpointBehaviors.Add(new DatEndpointBehavior(Authentication));
				}

				return _evaluationClient;
			}
		}

		/// <summary>
		/// Same lazy pattern as DatDossier1NClient; used by GetValueDefinition.
		/// </summary>
		private ExpertServiceNClient DatExpertServiceNClient
		{
			get
			{
				if (_expertServiceNClient == null)
				{
					_expertServiceNClient = new ExpertServiceNClient();
					Authentication.ProductVariantSet = Settings.ProductVariantValuate;
					Authentication.AuthorizationToken = new DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
					_expertServiceNClient.Endpoint.EndpointBehaviors.Add(new DatEndpointBehavior(Authentication));
				}

				return _expertServiceNClient;
			}
		}

		public DatValuateWebClient(DatAuthentication authentication, DorleRix.Settings.DatSettings settings)
			: base(authentication, settings)
		{
		}

		/// <summary>
		/// Rewrites the passed dossier in place (description, type, tires, valuation date, mileage)
		/// and creates it. Returns the new id, or int.MinValue when no id comes back or the call
		/// throws.
		/// </summary>
		public int CreateDossier(Dossier dossier)
		{
			ErrorText = string.Empty;
			var createdId = int.MinValue;
			dossier.Description = dossier.Name;
			dossier.DossierType = new fieldString { Value = DatDossierTypes.ValuateExpert.ToDescription() };
			// The valuation variant set is assigned before ProductVariant is read. The two partner
			// variants replace the default ValuateExpert type; any other variant keeps it.
			Authentication.ProductVariantSet = Settings.ProductVariantValuate;
			switch (Authentication.ProductVariant)
			{
				case DatProductVariant.ValuateNgExpertPartner:
					dossier.DossierType = new fieldString { Value = DatDossierTypes.ValuateExpertPartner.ToDescription() };
					break;
				case DatProductVariant.ValuateNgExpertPlusPartner:
					dossier.DossierType = new fieldString { Value = DatDossierTypes.ValuateExpertPlusPartner.ToDescription() };
					break;
			}

			// Tire data of both the vehicle and the repair-calculation vehicle pass through
			// CheckReifenProfiltiefe.
			if (dossier.Vehicle?.Tires != null)
			{
				dossier.Vehicle.Tires = CheckReifenProfiltiefe(dossier.Vehicle.Tires);
			}

			if (dossier.RepairCalculation?.Vehicle != null)
			{
				if (dossier.RepairCalculation.Vehicle.Tires != null)
				{
					dossier.RepairCalculation.Vehicle.Tires = CheckReifenProfiltiefe(dossier.RepairCalculation.Vehicle.Tires);
				}
			}

			if (dossier.Valuation != null)
			{
				dossier.Valuation.DeterminatedDate = null;
			}

			// Odometer mileage is copied into the estimated field only when that field is empty,
			// and the odometer is then always cleared. With odometer 85000 and no estimate, the
			// estimate becomes 85000. With estimate 90000 and odometer 85000, 90000 stays and
			// 85000 is dropped.
			if (dossier.Vehicle?.MileageEstimated == null && dossier.Vehicle?.MileageOdometer != null)
			{
				dossier.Vehicle.MileageEstimated = new fieldInteger { Value = dossier.Vehicle.MileageOdometer.Value };
			}

			if (dossier.Vehicle?.MileageOdometer != null)
			{
				dossier.Vehicle.MileageOdometer = null;
			}

			// The same copy-and-clear is applied to the repair-calculation vehicle.
			if (dossier.RepairCalculation?.Vehicle != null)
			{
				if (dossier.RepairCalculation.Vehicle.MileageEstimated == null && dossier.RepairCalculation.Vehicle.MileageOdometer != null)
				{
					dossier.RepairCalculation.Vehicle.MileageEstimated = new fieldInteger { Value = dossier.RepairCalculation.Vehicle.MileageOdometer.Value };
				}

				if (dossier.RepairCalculation.Vehicle.MileageOdometer != null)
				{
					dossier.RepairCalculation.Vehicle.MileageOdometer = null;
				}
			}

			// Only the three listed identification sources request COMPLETE coverage. A null,
			// empty or other source keeps NOVALUATIONRESULT.
			var coverage = "NOVALUATIONRESULT";
			if (!string.IsNullOrEmpty(dossier?.Vehicle?.IdentificationSource))
			{
				switch (dossier.Vehicle.IdentificationSource)
				{
					case "IDENTIFICATIONSOURCE_DATECODE":
					case "IDENTIFICATIONSOURCE_VIN":
					case "IDENTIFICATIONSOURCE_KBA":
						coverage = "COMPLETE";
						break;
					default:
						coverage = "NOVALUATIONRESULT";
						break;
				}
			}

			var requestObject = new createDossierN
			{
				Dossier = dossier,
				Coverage = coverage,
				Save = "TRUE"
			};

			// The request is written to a timestamped XML file and to the process log before the
			// call, so it is recorded even if the call fails.
			XmlFileManipulation.SaveAsXmlFile(requestObject, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("valuateNG_createDossier_Request.xml"), true);
			ProcessLogging(XmlTransformation.TransformationToXmlText(requestObject, true));

			try
			{
				var responseObject = DatDossier1NClient.createDossierN(requestObject.Dossier, requestObject.Coverage, requestObject.Save);
				if (responseObject != null)
				{
					XmlFileManipulation.SaveAsXmlFile(responseObject, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("valuateNG_createDossier_Response.xml"), true);
					ProcessLogging(XmlTransformation.TransformationToXmlText(responseObject, true));

					// Only the first returned dossier is read. A missing array, an empty array or
					// a null id leaves int.MinValue.
					if (responseObject.Dossier != null && responseObject.Dossier.Length > 0 && responseObject.Dossier.First().DossierId != null)
					{
						createdId = Convert.ToInt32(responseObject.Dossier.First().DossierId.Value);
					}
				}
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return createdId;
		}

		/// <summary>
		/// Returns the first dossier of the response, or a new empty Dossier when nothing comes
		/// back or the call throws, so callers never get null from this method.
		/// </summary>
		public Dossier GetDossier(int datBewertungId, string coverage = "COMPLETE")
		{
			ErrorText = string.Empty;
			var request = new getDossierN
			{
				DossierId = datBewertungId,
				Coverage = coverage
			};

			XmlFileManipulation.SaveAsXmlFile(request, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_getDossier_Request.xml")), true);
			ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

			try
			{
				var response = DatDossier1NClient.getDossierN(request.DossierId, request.Coverage);
				if (response != null)
				{
					XmlFileManipulation.SaveAsXmlFile(response, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_getDossier_Response.xml")), true);
					ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

					if (response.Dossier != null && response.Dossier.Length > 0)
					{
						return response.Dossier.First();
					}
				}
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return new Dossier();
		}

		public searchResult[] GetDossierList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
		{
			ErrorText = string.Empty;
			// Dates are sent as yyyy-MM-dd strings. A null date becomes empty and adds no bound.
			var from = createFrom?.ToString("yyyy-MM-dd") ?? string.Empty;
			var to = createTo?.ToString("yyyy-MM-dd") ?? string.Empty;

			// Each criterion is added only when its value is set, so a call with no arguments
			// sends an empty criterion array.
			var sList = new List<searchCriterion>();
			if (!string.IsNullOrEmpty(vin))
			{
				sList.Add(new searchCriterion
				{
					Key = "Vin",
					Value = vin
				});
			}

			if (!string.IsNullOrEmpty(registrationNumber))
			{
				sList.Add(new searchCriterion
				{
					Key = "LicenseNumber",
					Value = registrationNumber
				});
			}

			// Two dates form one CreateDate range. With only one of them, the range stays open on
			// the other side.
			if (!string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to))
			{
				sList.Add(new searchCriterion
				{
					Key = "CreateDate",
					LowerLimit = from,
					UpperLimit = to
				});
			}
			else if (!string.IsNullOrEmpty(from))
			{
				sList.Add(new searchCriterion
				{
					Key = "CreateDate",
					LowerLimit = from
				});
			}
			else if (!string.IsNullOrEmpty(to))
			{
				sList.Add(new searchCriterion
				{
					Key = "CreateDate",
					UpperLimit = to
				});
			}

			var request = new searchDossierListRequest
			{
				SearchCriterion = sList.ToArray()
			};

			XmlFileManipulation.SaveAsXmlFile(request, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_searchDossierList_Request.xml")), true);
			ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

			try
			{
				// The response is returned as received, without a null check. Only an exception
				// leads to the empty array below.
				var response = DatDossier1NClient.searchDossierList(request, default(int?), 100, "COMPLETE");
				XmlFileManipulation.SaveAsXmlFile(response, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_searchDossierList_Response.xml")), true);
				ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

				return response;
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return new List<searchResult>().ToArray();
		}

		// Zentral auf dem Server hinterlegte Value Definition Webservice „getValueDefinition“ anrufen.
		// Ziel ist es, dass ein Benutzer eine selbst gewählte Definition aus einer Liste auswählen kann.
		// Nähere Infos zu den übergebenen / zurückgegeben Werten und dem von DAT bereitgestellten DEFAULT-Wert befinden sich im DAT-Data-Dictionary im Abschnitt „Value-Definition“
		public valuationValueDefinitionResponse GetValueDefinition(int? datBewertungId)
		{
			// A null id returns null without calling the service. A response is accepted only if
			// its DossierId equals the requested id; a mismatch, a null response or an exception
			// also yields null.
			ErrorText = string.Empty;
			if (datBewertungId.HasValue)
			{
				var request = new getValueDefinitionRequest
				{
					DossierId = datBewertungId.Value
				};

				XmlFileManipulation.SaveAsXmlFile(request, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_ValueDefinition_Request.xml")), true);
				ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

				try
				{
					var response = DatExpertServiceNClient.getValueDefinition(request.DossierId);
					if (response != null)
					{
						XmlFileManipulation.SaveAsXmlFile(response, System.IO.Path.Combine(Settings.VerzeichnisLog, Settings.GetFilenameLogWithDateTime("valuateNG_ValueDefinition_Response.xml")), true);
						ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

						if (response.DossierId == datBewertungId.Value)
						{
							return response;
						}
					}
				}
				catch (Exception exception)
				{
					LogException(exception);
				}
			}

			return null;
		}

		public Dossier GetDossierFromQuickValuation(FahrzeugData fahrzeug, int constructionTime)
		{
			// Validation problems accumulate in ErrorText. Any one of them skips the service call
			// and the method returns an empty Dossier.
			ErrorText = string.Empty;
			var sEc = string.Empty;
			long nKm = 0;
			var sFirstReg = string.Empty;
			if (string.IsNullOrEmpty(fahrzeug.Ec))
			{
				ErrorText = "Ec ist leer.";
			}
			else
			{
				sEc = fahrzeug.Ec;
			}

			// Mileage comes from the first positive value among Km_gelesen_wert,
			// Km_geschaetzt_wert and Km_angegeben_wert; a null value counts as not positive.
			// Example: null, 120000, 118000 gives 120000.
			if (fahrzeug.Km_gelesen_wert > 0)
			{
				nKm = fahrzeug.Km_gelesen_wert.Value;
			}

			if (fahrzeug.Km_geschaetzt_wert > 0 && nKm == 0)
			{
				nKm = fahrzeug.Km_geschaetzt_wert.Value;
			}

			if (fahrzeug.Km_angegeben_wert > 0 && nKm == 0)
			{
				nKm = fahrzeug.Km_angegeben_wert.Value;
			}

			// With no positive value nKm stays 0 and an error is added.
			if (nKm == 0)
			{
				AddToErrorText("Keine gültige Laufleistung am Fahrzeug hinterlegt.");
			}

			if (!fahrzeug.Ezulass1.HasValue)
			{
				AddToErrorText("Kein gültiges Zulassungsdatum am Fahrzeug hinterlegt.");
			}
			else
			{
				sFirstReg = fahrzeug.Ezulass1.Value.ToString("yyyy-MM-dd");
			}

			var retVal = new Dossier();
			// Unlike the other calls, this request and its response go to the process log only,
			// not to XML files.
			if (string.IsNullOrEmpty(ErrorText))
			{
				var request = new vehicleEvaluationRequest
				{
					constructionTime = constructionTime,
					datECode = sEc,
					mileage = nKm,
					vatType = "R",
					registrationDate = sFirstReg,
					coverage = "COMPLETE",
					restriction = releaseRestriction2.PRIVATE,
					locale = Locale5
				};

				ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

				try
				{
					var response = DatEvaluationClient.getVehicleEvaluation(request);
					if (response != null)
					{
						ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

						if (response.Dossier != null && response.Dossier.Length > 0)
						{
							retVal = response.Dossier.First();
						}
					}
				}
				catch (Exception exception)
				{
					LogException(exception);
				}
			}

			return retVal;
		}

		// Exportieren eines Gutachtens
		public ExportDossier ExportDossier(int datBewertungId, bool certificate, DatValuateExportEnums.ExportProduct exportProduct, exportProductAddOns exportProductAddOnsValues, DatValuateExportEnums.AddOnsProduct addOnsProduct)
		{
			// Returns the service's export response, or null when the response is null or the call
			// throws. When certificate is true, format zip is requested with certificate add-ons;
			// otherwise PDF is requested without them.
			ErrorText = string.Empty;

			// Zertifikat mit PDF-Export erstellen
			var requestObject = new exportDossierN
			{
				DossierId = datBewertungId,
				Format = certificate ? "zip" : "PDF", // PDF/ GIF/ BMP/ JPG/ PNG/ SVG/ TIF/ ZIP
				Locale = Locale4,
				ExportProduct = new exportProduct { productName = exportProduct.ToDescription() },
				ExportProductAddOns = exportProductAddOnsValues,
				ExportCertificateAddOns = certificate ? new exportCertificateAddOns { printCoverage = "DualEprintRaw" } : null
			};

			var requestObjectToLog = requestObject;

			// The export product description becomes part of the log file names, so different
			// products are logged to different files.
			var addOnsProductString = exportProduct.ToDescription();

			XmlFileManipulation.SaveAsXmlFile(requestObjectToLog, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("valuateNG_exportDossier_" + addOnsProductString + "_Request.xml"), true);
			ProcessLogging(XmlTransformation.TransformationToXmlText(requestObjectToLog, true));

			try
			{
				var responseObject = DatDossier1NClient.exportDossierN(requestObject.DossierId, requestObject.Locale, requestObject.Format, requestObject.ExportProduct, requestObject.ExportProductAddOns, requestObject.ExportCertificateAddOns);

				if (responseObject != null)
				{
					XmlFileManipulation.SaveAsXmlFile(responseObject, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("valuateNG_exportDossier_" + addOnsProductString + "_Response.xml"), true);
					ProcessLogging(XmlTransformation.TransformationToXmlText(responseObject, true));

					return responseObject;
				}
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return null;
		}

		// Falsches Format für ValuateNG verhindern
		private Tires CheckReifenProfiltiefe(Tires tires)
		{
			// Missing or empty axles yield a new empty Tires, which replaces the caller's object.
			if (tires?.Axles == null || tires.Axles.Length == 0)
				return new Tires();

			// Axles are changed in place in the passed array, and the same object is returned.
			for (var i = 0; i < tires.Axles.Length; i++)
			{
				var axl = tires.Axles[i];

				// A manually entered axle (ManualEntry "true") without an original price has its
				// slot set to null and gets no defaults.
				if (axl.ManualEntry != null && (axl.ManualEntry.Value == "true" && axl.TireOriginalPrice == null))
				{
					axl = null;
					tires.Axles[i] = axl;
				}
				else
				{
					// Without an axle number, only the left outer position gets a default.
					if (axl.AxleNo == null)
					{
						// A position counts as missing only if both its millimetre and percent
						// depth are null; it then gets 50 percent.
						if (axl.TreadDepthLeftOuterMm == null && axl.TreadDepthLeftOuterPerc == null)
						{
							axl.TreadDepthLeftOuterPerc = new fieldDecimal { Value = 50 };
						}

						tires.Axles[i] = axl;
					}
					else
					{
						// The tire count decides which positions are defaulted: "1" left outer,
						// "2" both outer, "4" all four. Any other count, or none, leaves the axle
						// unchanged.
						switch (axl.NrOfTires?.Value)
						{
							case "1":
								if (axl.TreadDepthLeftOuterMm == null && axl.TreadDepthLeftOuterPerc == null)
								{
									axl.TreadDepthLeftOuterPerc = new fieldDecimal { Value = 50 };
								}

								break;
							case "2":
								if (axl.TreadDepthLeftOuterMm == null && axl.TreadDepthLeftOuterPerc == null)
								{
									axl.TreadDepthLeftOuterPerc = new fieldDecimal { Value = 50 };
								}

								if (axl.TreadDepthRightOuterMm == null && axl.TreadDepthRightOuterPerc == null)
								{
									axl.TreadDepthRightOuterPerc = new fieldDecimal { Value = 50 };
								}

								break;
							case "4":
								if (axl.TreadDepthLeftOuterMm == null && axl.TreadDepthLeftOuterPerc == null)
								{
									axl.TreadDepthLeftOuterPerc = new fieldDecimal { Value = 50 };
								}

								if (axl.TreadDepthLeftInnerMm == null && axl.TreadDepthLeftInnerPerc == null)
								{
									axl.TreadDepthLeftInnerPerc = new fieldDecimal { Value = 50 };
								}

								if (axl.TreadDepthRightInnerMm == null && axl.TreadDepthRightInnerPerc == null)
								{
									axl.TreadDepthRightInnerPerc = new fieldDecimal { Value = 50 };
								}

								if (axl.TreadDepthRightOuterMm == null && axl.TreadDepthRightOuterPerc == null)
								{
									axl.TreadDepthRightOuterPerc = new fieldDecimal { Value = 50 };
								}

								break;
						}

						tires.Axles[i] = axl;
					}
				}
			}

			return tires;
		}
	}
}
