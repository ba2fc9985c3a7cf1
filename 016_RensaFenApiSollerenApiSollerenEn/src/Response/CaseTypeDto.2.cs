/*
 * Describes a tenant's case type: its name, subject and heading, plus damage category, GDV and
 * feature ids, each id declared next to a BaseEnumDto.
 */
using CombiPlusCore.ModelBinding;
using RensaFenApiSolleren.Models;
using RensaFenBasis;
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseTypeDto : BaseDto
    {
        #region Properties

        public int? Id { get; set; }

        public int? TenantId { get; set; }

        public string Name { get; set; }

        public string Subject { get; set; }

        public string Heading { get; set; }

        public int? DamageCategoryId { get; set; }

        /// <summary>
        /// All three enum navigations here carry ForeignKeyDependency(typeof(Vehicle)), while
        /// Feature has no such attribute.
        /// </summary>
        [ForeignKeyDependency(typeof(Vehicle))]
        public BaseEnumDto DamageCategory { get; set; }

        public int? GdvDamageCategoryId { get; set; }

        [ForeignKeyDependency(typeof(Vehicle))]
        public BaseEnumDto GdvDamageCategory { get; set; }

        public int? GdvDamageKindId { get; set; }

        [ForeignKeyDependency(typeof(Vehicle))]
        public BaseEnumDto GdvDamageKind { get; set; }

        public int? FeatureId { get; set; }

        public BaseEnumDto Feature { get; set; }

        #endregion
    }
}
