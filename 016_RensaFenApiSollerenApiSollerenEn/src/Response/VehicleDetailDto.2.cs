/*
 * Holds yes/no facts about a vehicle's papers, condition and damage on top of BaseDto, with no
 * behavior of its own.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class VehicleDetailDto : BaseDto
	{
		/// <summary>
		/// These flags are plain bools, so an unset flag reads as false and cannot be told apart
		/// from an explicit false.
		/// </summary>
		public bool IsRegistrationDocumentMissing { get; set; }
		public bool IsRegistrationDocumentInvalid { get; set; }
		public bool IsRightHandDriveVehicle { get; set; }
		public bool IsReimport { get; set; }
		public bool CannotBeRolled { get; set; }
		public bool IsNotReadyToDrive { get; set; }
		public bool HasOdourPollution { get; set; }
		public bool HasFullServiceHistory { get; set; }
		public bool IsAirbagTriggered { get; set; }
		public bool IsVatReportable { get; set; }
		public bool HasFireDamage { get; set; }
		public bool IsTheftReturn { get; set; }
		public bool HasWaterDamage { get; set; }
		public bool HasGearboxDamage { get; set; }
		public bool HasHailDamage { get; set; }
		public bool HasEngineDamage { get; set; }
		public bool HasEngineRisk { get; set; }
		public bool HasGearboxRisk { get; set; }
		public bool HasDisposalVerification { get; set; }
		public bool OnlyVehicleParts { get; set; }
		public bool HasDeerDamage { get; set; }
		/// <summary>
		/// The only nullable flag, so it alone can also be unset.
		/// </summary>
		public bool? IsWasteDisposalAct { get; set; }
	}
}
