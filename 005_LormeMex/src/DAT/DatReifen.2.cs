/*
 * Builds a list of tire rows (ReifenData) for a vehicle dossier, given either as a string that is
 * first converted or as a Dossier object. Per-axle tire data is preferred; only when there are no
 * axles does the code fall back to the original front and rear tire sizes in the technical info,
 * and both of those must be present. From axle data, each spare-wheel axle becomes one row and
 * every other axle becomes one row per tire position, each cloned from a shared base row so it
 * carries its own tread depth. Rows are numbered through Zeile from 1 in the order they were
 * added, and the public methods return an empty list, never null, when there is nothing to show.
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

      #region public methods

      /// <summary>
      /// Reifen
      /// </summary>
      /// <param name="dossierString"></param>
      /// <returns></returns>
      public List<ReifenData> GetReifenListe(string dossierString)
      {
         // The converted dossier goes straight to the object overload, which turns a null dossier
         // or a dossier without a vehicle into an empty list.
         Dossier dossier = DossiersFactory.ConvertToDossier(dossierString);

         return GetReifenListe(dossier);
      }

      /// <summary>
      /// Reifen
      /// </summary>
      /// <param name="dossier"></param>
      /// <returns></returns>
      public List<ReifenData> GetReifenListe(Dossier dossier)
      {
         if (dossier?.Vehicle == null)
            return new List<ReifenData>();

         // Axle data wins whenever at least one axle exists; the technical-info sizes are only
         // read when Axles is null or empty.
         if (dossier.Vehicle?.Tires?.Axles?.Length > 0)
         {
            return GetReifen(dossier.Vehicle.Tires);
         }

         // Both original sizes must be set here, although the TechInfo overload could handle each
         // one alone; with only one size present the result is an empty list.
         if (dossier.Vehicle.TechInfo?.OriginalTireSizeAxle1 != null
               && dossier.Vehicle.TechInfo?.OriginalTireSizeAxle2 != null)
         {
            // An absent code stays empty, and an empty string does not start with "03", so such
            // vehicles get the two-rows-per-axle layout.
            string datECode = string.Empty;

            if (dossier.Vehicle.DatECode != null)
            {
               datECode = dossier.Vehicle.DatECode.Value;
            }

            return GetReifen(dossier.Vehicle.TechInfo, datECode);
         }

         return new List<ReifenData>();
      }

      #endregion

      #region private methods

      /// <summary>
      /// Reifen
      /// </summary>
      /// <param name="tires"></param>
      /// <returns></returns>
      private static List<ReifenData> GetReifen(Tires tires)
      {
         if (tires?.Axles == null || tires.Axles.Length == 0)
            return new List<ReifenData>();

         var reifen = new List<ReifenData>();

         foreach (Axle a in tires.Axles)
         {
            // The tire state must equal "spare wheel" exactly, compared case-sensitively; such an
            // axle yields a single row and is not expanded into positions.
            if (a.TireState != null
                  && a.TireState.Value.Equals("spare wheel"))
            {
               reifen.Add(GetErsatzrad(a));
            }
            else
            {
               reifen.AddRange(GetAchse(a));
            }
         }

         // Row numbers follow insertion order, e.g. a front axle with two tires, then a spare
         // wheel, gives Zeile 1 and 2 for v.l. and v.r. and Zeile 3 for Res.
         if (reifen.Count > 0)
         {
            for (var index = 0; index < reifen.Count; index++)
            {
               reifen[index].Zeile = index + 1;
            }
         }

         return reifen;
      }

      /// <summary>
      /// Reifen
      /// </summary>
      /// <param name="vehicleTechInfo"></param>
      /// <param name="datEuropaCode"></param>
      /// <returns></returns>
      private static List<ReifenData> GetReifen(TechInfo vehicleTechInfo, string datEuropaCode)
      {
         if (vehicleTechInfo == null)
            return new List<ReifenData>();

         var reifen = new List<ReifenData>();

         // Codes starting with "03" get one row per axle positioned "v." or "h."; all other codes
         // get two rows per axle. Example: with both sizes set, an "03" code gives 2 rows, any
         // other code gives 4 rows in the order v.l., v.r., h.r., h.l.
         if (datEuropaCode.StartsWith("03"))
         {
            if (vehicleTechInfo.OriginalTireSizeAxle1 != null)
            {
               reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle1.Value, Rpos = "v." });
            }

            if (vehicleTechInfo.OriginalTireSizeAxle2 != null)
            {
               reifen.Add(new ReifenData { Rdim = vehicleTechInfo.OriginalTireSizeAxle2.Value, Rpos = "h." });
            }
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
            for (var index = 0; index < reifen.Count; index++)
            {
               reifen[index].Zeile = index + 1;
            }
         }

         return reifen;
      }

      /// <param name="equipment"></param>
      /// <param name="datEuropaCode"></param>
      /// <returns></returns>
      private static List<ReifenData> GetReifen(Equipment equipment, string datEuropaCode)
      {
         if (equipment == null)
            return new List<ReifenData>();

         if (equipment.SeriesEquipment == null)
            return new List<ReifenData>();

         var element = equipment.SeriesEquipment.FirstOrDefault(match => match.Description.Value.ToUpper(CultureInfo.InvariantCulture).Contains("REIFEN "));
         if (element == null)
            return new List<ReifenData>();

         string reifenSize = element.Description.Value;
         reifenSize = reifenSize.ToUpper(CultureInfo.InvariantCulture).Replace("REIFEN ", string.Empty);
         var reifenInfo = new TechInfo
         {
            OriginalTireSizeAxle1 = new fieldString { Value = reifenSize },
            OriginalTireSizeAxle2 = new fieldString { Value = reifenSize }
         };

         return GetReifen(reifenInfo, datEuropaCode);
      }

      /// <summary>
      /// Reifen Achse
      /// </summary>
      /// <param name="axle"></param>
      /// <returns></returns>
      private static List<ReifenData> GetAchse(Axle axle)
      {
         if (axle == null)
            return new List<ReifenData>();

         var reifen = new List<ReifenData>();

         // This base row holds only size, manufacturer and tire type; every position row is a
         // clone of it, so tread depth and position can differ per row without the clones
         // overwriting each other.
         var reifenData = new ReifenData
         {
            Rdim = axle.TireSize != null ? axle.TireSize.Value : string.Empty,
            Rfabr = axle.TireManufacturerName != null ? axle.TireManufacturerName.Value : string.Empty
         };

         // Load and speed index are appended to the size with single spaces, e.g. "205/55 R16"
         // with index "91" and "V" becomes "205/55 R16 91 V"; a missing size leaves a leading
         // space.
         if (axle.TireLoadCapacityIndex != null)
         {
            reifenData.Rdim += " " + axle.TireLoadCapacityIndex.Value;
         }

         if (axle.TireSpeedIndex != null)
         {
            reifenData.Rdim += " " + axle.TireSpeedIndex.Value;
         }

         if (axle.TireType != null)
         {
            reifenData.Rart = axle.TireType.Value;
         }

         // Without an axle number, only the outer tread depths are read, and a row is added only
         // for each side that has a depth, so an axle with neither depth yields no rows.
         if (axle.AxleNo == null)
         {
            if (axle.TreadDepthLeftOuterMm != null)
            {
               var clone = reifenData.Clone();
               clone.Rprof = axle.TreadDepthLeftOuterMm.Value;
               clone.Rpos = "l.";
               reifen.Add(clone);
            }

            if (axle.TreadDepthRightOuterMm != null)
            {
               var clone = reifenData.Clone();
               clone.Rprof = null;
               clone.Rprof = axle.TreadDepthRightOuterMm?.Value;
               clone.Rpos = "r.";
               reifen.Add(clone);
            }
         }
         else
         {
            // Counts other than 1, 2 and 4, or no count, produce no rows for this axle.
            switch (axle.NrOfTires?.Value)
            {
               case "1":
                  {
                     var clone = reifenData.Clone();
                     clone.Rprof = axle.TreadDepthLeftOuterMm == null ? null : axle.TreadDepthLeftOuterMm.Value;
                     // Only axle number "1" counts as front; any other value, such as "2" or "3",
                     // is positioned as rear.
                     clone.Rpos = (axle.AxleNo.Value == "1" ? "v." : "h.");
                     reifen.Add(clone);
                     break;
                  }
               case "2":
                  {
                     // On the front axle, rows go left then right; on rear axles they go right
                     // then left, each taking the tread depth of its own side.
                     if (axle.AxleNo.Value == "1")
                     {
                        var clone = reifenData.Clone();
                        clone.Rprof = axle.TreadDepthLeftOuterMm == null ? null : axle.TreadDepthLeftOuterMm.Value;
                        clone.Rpos = "v.l.";
                        reifen.Add(clone);

                        var clone2 = reifenData.Clone();
                        clone2.Rprof = null;
                        clone2.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        clone2.Rpos = "v.r.";
                        reifen.Add(clone2);
                     }
                     else
                     {
                        var clone = reifenData.Clone();
                        clone.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        clone.Rpos = "h.r.";
                        reifen.Add(clone);

                        var clone2 = reifenData.Clone();
                        clone2.Rprof = null;
                        clone2.Rprof = axle.TreadDepthLeftOuterMm?.Value;
                        clone2.Rpos = "h.l.";
                        reifen.Add(clone2);
                     }

                     break;
                  }
               case "4":
                  {
                     // With four tires, each side has an outer (a.) and an inner (i.) row; the
                     // front order is l.a., l.i., r.i., r.a. and the rear order is r.a., r.i.,
                     // l.i., l.a.
                     if (axle.AxleNo.Value == "1")
                     {
                        var clone = reifenData.Clone();
                        clone.Rprof = axle.TreadDepthLeftOuterMm == null ? null : axle.TreadDepthLeftOuterMm.Value;
                        clone.Rpos = "v.l.a.";
                        reifen.Add(clone);

                        var clone4 = reifenData.Clone();
                        clone4.Rprof = axle.TreadDepthLeftInnerMm?.Value;
                        clone4.Rpos = "v.l.i.";
                        reifen.Add(clone4);

                        var clone3 = reifenData.Clone();
                        clone3.Rprof = axle.TreadDepthRightInnerMm?.Value;
                        clone3.Rpos = "v.r.i.";
                        reifen.Add(clone3);

                        var clone2 = reifenData.Clone();
                        clone2.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        clone2.Rpos = "v.r.a.";
                        reifen.Add(clone2);
                     }
                     else
                     {
                        var clone = reifenData.Clone();
                        clone.Rprof = axle.TreadDepthRightOuterMm?.Value;
                        clone.Rpos = "h.r.a.";
                        reifen.Add(clone);

                        var clone3 = reifenData.Clone();
                        clone3.Rprof = axle.TreadDepthRightInnerMm?.Value;
                        clone3.Rpos = "h.r.i.";
                        reifen.Add(clone3);

                        var clone4 = reifenData.Clone();
                        clone4.Rprof = axle.TreadDepthLeftInnerMm?.Value;
                        clone4.Rpos = "h.l.i.";
                        reifen.Add(clone4);

                        var clone2 = reifenData.Clone();
                        clone2.Rprof = axle.TreadDepthLeftOuterMm?.Value;
                        clone2.Rpos = "h.l.a.";
                        reifen.Add(clone2);
                     }

                     break;
                  }
            }
         }

         return reifen;
      }

      /// <param name="axle"></param>
      /// <returns></returns>
      private static ReifenData GetErsatzrad(Axle axle)
      {
         // A spare-wheel row takes only the left outer tread depth and gets position "Res.";
         // unlike axle rows, no load index, speed index or tire type is added to it.
         var reifen = new ReifenData();

         if (axle.TreadDepthLeftOuterMm != null) reifen.Rprof = axle.TreadDepthLeftOuterMm.Value;
         reifen.Rpos = "Res.";

         reifen.Rdim = axle.TireSize != null ? axle.TireSize.Value : string.Empty;
         reifen.Rfabr = axle.TireManufacturerName != null ? axle.TireManufacturerName.Value : string.Empty;

         return reifen;
      }

      #endregion
   }
}
