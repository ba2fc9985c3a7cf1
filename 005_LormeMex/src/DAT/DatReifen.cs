/*
 * Turns a DAT dossier, given as a string or as an object, into a list of ReifenData rows, one per
 * tire position. Detailed per-axle tire data in Vehicle.Tires is used first. Each axle becomes
 * either a spare-wheel row or one to four position rows, cloned from a shared template. If there
 * are no axles, the original tire sizes in TechInfo are used instead, but only when both axle
 * sizes are present. In both paths the rows are numbered in Zeile from 1 in output order. If
 * neither source applies, an empty list is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CombiPlusCore;
using DorleRix.Data;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;

namespace LormeMex.DAT
{
    public class DatReifen : ErrorTextBasis
    {
        public List<ReifenData> GetReifenListe(string dossierString)
        {
            Dossier dossier = DossiersFactory.ConvertToDossier(dossierString);

            return GetReifenListe(dossier);
        }  
        
        public List<ReifenData> GetReifenListe(Dossier dossier)
        {
            // A missing dossier or vehicle gives an empty list instead of an exception.
            if (dossier?.Vehicle == null) return new List<ReifenData>();
            // Axle data takes precedence over TechInfo whenever at least one axle exists.
            if (dossier.Vehicle?.Tires?.Axles?.Length > 0)
            {
                return GetReifen(dossier.Vehicle.Tires);
            }

            // Both original sizes are required. With only one of them present, no rows are
            // produced at all.
            if (dossier.Vehicle.TechInfo?.OriginalTireSizeAxle1 != null && dossier.Vehicle.TechInfo?.OriginalTireSizeAxle2 != null)
            {
                // An empty code never starts with "03", so a vehicle without a DatECode gets the
                // four-row layout in the TechInfo overload.
                string datEuropaCode = string.Empty;
                if(dossier.Vehicle.DatECode != null)
                {
                    datEuropaCode = dossier.Vehicle.DatECode.Value;
                }
                return GetReifen(dossier.Vehicle.TechInfo, datEuropaCode);
            }

            return new List<ReifenData>();
        }

        private static List<ReifenData> GetReifen(Tires tires)
        {
            if (tires?.Axles == null || tires.Axles.Length == 0) return new List<ReifenData>();

            List<ReifenData> reifen = new List<ReifenData>();

            foreach (Axle axle in tires.Axles)
            {
                // The comparison is exact and case-sensitive, so only the value "spare wheel"
                // makes a one-row reserve entry. Every other axle goes through GetAchse.
                if (axle.TireState != null && axle.TireState.Value.Equals("spare wheel"))
                {
                    reifen.Add(GetErsatzrad(axle));
                } 
                else
                {
                    reifen.AddRange(GetAchse(axle));
                }
            }

            // Numbering follows the final list order across all axles. For example, a front axle
            // and a rear axle with two tires each give v.l.=1, v.r.=2, h.r.=3, h.l.=4.
            if (reifen.Count > 0)
            {
                for (int i = 0; i < reifen.Count; i++)
                {
                    reifen[i].Zeile = i + 1;
                }
            }

            return reifen;
        }

        private static List<ReifenData> GetReifen(TechInfo vehicleTechInfo, string datEuropaCode)
        {
            if (vehicleTechInfo == null) return new List<ReifenData>();

            List<ReifenData> reifen = new List<ReifenData>();

            // Codes starting with "03" get one row per axle, "v." and "h.", without sides. All
            // other codes get a left and a right row per axle.
            if (datEuropaCode.StartsWith("03"))
            {
                if (vehicleTechInfo.OriginalTireSizeAxle1 != null) reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle1.Value, Rpos = "v." });
                if (vehicleTechInfo.OriginalTireSizeAxle2 != null) reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle2.Value, Rpos = "h." });
            }
            else
            {
                if (vehicleTechInfo.OriginalTireSizeAxle1 != null)
                {
                    reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle1.Value, Rpos = "v.l." });
                    reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle1.Value, Rpos = "v.r." });
                }
                if (vehicleTechInfo.OriginalTireSizeAxle2 != null)
                {
                    // The rear axle lists right before left, the same order GetAchse uses for rear
                    // axles.
                    reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle2.Value, Rpos = "h.r." });
                    reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle2.Value, Rpos = "h.l." });
                }
            }

            if (reifen.Count > 0)
            {
                for (int i = 0; i < reifen.Count; i++)
                {
                    reifen[i].Zeile = i + 1;
                }
            }

                return reifen;
         
        }

        private static List<ReifenData> GetReifen(Equipment equipment, string datEuropaCode)
        {
            if (equipment == null) return new List<ReifenData>();

            if (equipment.SeriesEquipment == null) return new List<ReifenData>();

            // Takes the first series item whose upper-cased description contains "REIFEN " with
            // the trailing space. Later matching items are ignored.
            EquipmentPosition reifenEquipment = equipment.SeriesEquipment.FirstOrDefault(match => match.Description.Value.ToUpper(CultureInfo.InvariantCulture).Contains("REIFEN "));
            if (reifenEquipment == null) return new List<ReifenData>();
            
            string reifenDimensionString = reifenEquipment.Description.Value;
            // Upper-cases the whole text and removes every "REIFEN ", for example "Reifen 205/55
            // r16" becomes "205/55 R16".
            reifenDimensionString = reifenDimensionString.ToUpper(CultureInfo.InvariantCulture).Replace("REIFEN ", string.Empty);

            // The same dimension is used for both axles, so front and rear rows come out identical
            // apart from position.
            TechInfo techInfo = new TechInfo { OriginalTireSizeAxle1 = new fieldString { Value = reifenDimensionString}, OriginalTireSizeAxle2 = new fieldString { Value = reifenDimensionString } };

            return GetReifen(techInfo, datEuropaCode);
        }

        private static List<ReifenData> GetAchse(Axle axle)
        {
            if (axle == null) return new List<ReifenData>();

            List<ReifenData> reifen = new List<ReifenData>();
            // Holds the fields shared by every tire on the axle. Each position row is a clone, so
            // changes to one row's tread depth or position do not touch the others.
            ReifenData reifenAllgemein = new ReifenData
                                           {
                Rdim = axle.TireSize != null ? axle.TireSize.Value : string.Empty,
                Rfabr = axle.TireManufacturerName != null ? axle.TireManufacturerName.Value : string.Empty
            };
            // Load and speed indices are appended with spaces, for example size "205/55 R16", load
            // "91" and speed "V" give "205/55 R16 91 V".
            if (axle.TireLoadCapacityIndex != null)
            {
                reifenAllgemein.Rdim += " " + axle.TireLoadCapacityIndex.Value;
            }
            if (axle.TireSpeedIndex != null)
            {
                reifenAllgemein.Rdim += " " + axle.TireSpeedIndex.Value;
            }
            if (axle.TireType != null)
            {
                reifenAllgemein.Rart = axle.TireType.Value;
            }

            // Rows are made only for outer tread depths that are present, so an axle without
            // AxleNo and without depths yields no rows.
            if(axle.AxleNo == null) // okay to change once datenmodell has been adjusted. Spare wheel has no AxleNo, but treadDepth
            {
                if (axle.TreadDepthLeftOuterMm != null)
                {
                    ReifenData reifenLinks = reifenAllgemein.Clone();
                    reifenLinks.Rprof = axle.TreadDepthLeftOuterMm.Value;
                    reifenLinks.Rpos = "l.";
                    reifen.Add(reifenLinks);
                }
                if (axle.TreadDepthRightOuterMm != null)
                {
                    ReifenData reifenRechts = reifenAllgemein.Clone();
                    reifenRechts.Rprof = axle.TreadDepthRightOuterMm?.Value;
                    reifenRechts.Rpos = "r.";
                    reifen.Add(reifenRechts);
                }
                return reifen;
            }

            // Only "1", "2" and "4" produce rows. A missing or other tire count yields an empty
            // list for this axle. AxleNo "1" counts as front and any other number as rear.
            switch (axle.NrOfTires?.Value)
            {
                case "1":
                    ReifenData reifenEinzeln = reifenAllgemein.Clone();
                    reifenEinzeln.Rprof = axle.TreadDepthLeftOuterMm == null ? (decimal?)null : axle.TreadDepthLeftOuterMm.Value;
                    reifenEinzeln.Rpos = axle.AxleNo.Value == "1" ? "v." : "h.";
                    reifen.Add(reifenEinzeln);
                    break;
                case "2":
                    if (axle.AxleNo.Value == "1")
                    {
                        ReifenData reifenLinks = reifenAllgemein.Clone();
                        reifenLinks.Rprof = axle.TreadDepthLeftOuterMm == null ? (decimal?)null : axle.TreadDepthLeftOuterMm.Value;
                        reifenLinks.Rpos = "v.l.";
                        reifen.Add(reifenLinks);
                        ReifenData reifenRechts = reifenAllgemein.Clone();
                        reifenRechts.Rprof = (decimal?)null;
                        reifenRechts.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        reifenRechts.Rpos = "v.r.";
                        reifen.Add(reifenRechts);
                    }
                    else
                    {
                        // Rear axles list the right side first, unlike the front axle.
                        ReifenData reifenRechts = reifenAllgemein.Clone();
                        reifenRechts.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        reifenRechts.Rpos = "h.r.";
                        reifen.Add(reifenRechts);
                        ReifenData reifenLinks = reifenAllgemein.Clone();
                        reifenLinks.Rprof = (decimal?)null;
                        reifenLinks.Rprof = axle.TreadDepthLeftOuterMm?.Value;
                        reifenLinks.Rpos = "h.l.";
                        reifen.Add(reifenLinks);
                    }
                    break;
                // Twin tires map the outer and inner tread depths per side. Front runs from left
                // outer to right outer, rear from right outer to left outer.
                case "4":
                    if (axle.AxleNo.Value == "1")
                    {
                        ReifenData reifenVorneLinksAussen = reifenAllgemein.Clone();
                        reifenVorneLinksAussen.Rprof = axle.TreadDepthLeftOuterMm == null ? (decimal?)null : axle.TreadDepthLeftOuterMm.Value;
                        reifenVorneLinksAussen.Rpos = "v.l.a.";
                        reifen.Add(reifenVorneLinksAussen);
                        ReifenData reifenVorneLinksInnen = reifenAllgemein.Clone();
                        reifenVorneLinksInnen.Rprof = axle.TreadDepthLeftInnerMm?.Value;
                        reifenVorneLinksInnen.Rpos = "v.l.i.";
                        reifen.Add(reifenVorneLinksInnen);
                        ReifenData reifenVorneRechtsInnen = reifenAllgemein.Clone();
                        reifenVorneRechtsInnen.Rprof = axle.TreadDepthRightInnerMm?.Value;
                        reifenVorneRechtsInnen.Rpos = "v.r.i.";
                        reifen.Add(reifenVorneRechtsInnen);
                        ReifenData reifenVorneRechtsAussen = reifenAllgemein.Clone();
                        reifenVorneRechtsAussen.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        reifenVorneRechtsAussen.Rpos = "v.r.a.";
                        reifen.Add(reifenVorneRechtsAussen);
                    }
                    else
                    {
                        ReifenData reifenHintenRechtsAussen = reifenAllgemein.Clone();
                        reifenHintenRechtsAussen.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        reifenHintenRechtsAussen.Rpos = "h.r.a.";
                        reifen.Add(reifenHintenRechtsAussen);
                        ReifenData reifenHintenRechtsInnen = reifenAllgemein.Clone();
                        reifenHintenRechtsInnen.Rprof = axle.TreadDepthRightInnerMm?.Value;
                        reifenHintenRechtsInnen.Rpos = "h.r.i.";
                        reifen.Add(reifenHintenRechtsInnen);
                        ReifenData reifenHintenLinksInnen = reifenAllgemein.Clone();
                        reifenHintenLinksInnen.Rprof = axle.TreadDepthLeftInnerMm?.Value;
                        reifenHintenLinksInnen.Rpos = "h.l.i.";
                        reifen.Add(reifenHintenLinksInnen);
                        ReifenData reifenHintenLinksAussen = reifenAllgemein.Clone();
                        reifenHintenLinksAussen.Rprof = axle.TreadDepthLeftOuterMm?.Value;
                        reifenHintenLinksAussen.Rpos = "h.l.a.";
                        reifen.Add(reifenHintenLinksAussen);
                    }
                    break;
            }

            return reifen;
        }

        /// <summary>
        /// The spare wheel takes only the left outer tread depth and the plain tire size. It gets
        /// no load or speed index and no tire type.
        /// </summary>
        private static ReifenData GetErsatzrad(Axle axle)
        {
            ReifenData reifen = new ReifenData();
            if (axle.TreadDepthLeftOuterMm != null) reifen.Rprof = axle.TreadDepthLeftOuterMm.Value;
            reifen.Rpos = "Res.";
            reifen.Rdim = axle.TireSize != null ? axle.TireSize.Value : string.Empty;
            reifen.Rfabr = axle.TireManufacturerName != null ? axle.TireManufacturerName.Value : string.Empty;
            return reifen;
        }
    }
}
