/*
 * Describes a vehicle offered for salvage: its location and registration country as id and
 * BaseEnumDto pairs, a zip code, several mileage values, equipment and damage texts, vehicle
 * details and remarks. It does not derive from BaseDto and has no Id of its own.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class SalvageVehicleDto
    {
        #region properties
        public int? VehicleLocationId { get; set; }
        public BaseEnumDto VehicleLocation { get; set; }
        public int? RegistrationCountryId { get; set; }
        public BaseEnumDto RegistrationCountry { get; set; }
        public string Zip { get; set; }
        public string MileageType { get; set; }
        /// <summary>
        /// The mileages are strings, so no numeric check or conversion happens here.
        /// </summary>
        public string ReadMileage { get; set; }
        public string EstimatedMileage { get; set; }
        public string StatedMileage { get; set; }
        public string Equipment { get; set; }
        public string DamageDescription { get; set; }
        public string ExtendedDamageDescription { get; set; }
        public string ExtendedDamageGeneratedDescription { get; set; }
        public int? VehicleDetailId { get; set; }
        public VehicleDetailDto VehicleDetail { get; set; }
        public string InsuranceNumber { get; set; }
        public string MarketPlacementRemark { get; set; }
        #endregion properties
    }
}
