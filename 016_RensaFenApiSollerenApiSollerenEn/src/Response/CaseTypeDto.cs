/*
 * Describes a tenant's case type: name, subject and heading texts plus damage category, GDV damage
 * category, GDV damage kind and feature. Each of those four is held both as a nullable id and as a
 * BaseEnumDto, and nothing here keeps the two in step.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseTypeDto : BaseDto
    {
        public Int32? Id { get; set; }
        public Int32? TenantId { get; set; }
        public String Name { get; set; }
        public String Subject { get; set; }
        public String Heading { get; set; }
        public Int32? DamageCategoryId { get; set; }
        public BaseEnumDto DamageCategory { get; set; }
        public Int32? GdvDamageCategoryId { get; set; }
        public BaseEnumDto GdvDamageCategory { get; set; }
        public Int32? GdvDamageKindId { get; set; }
        public BaseEnumDto GdvDamageKind { get; set; }
        public Int32? FeatureId { get; set; }
        public BaseEnumDto Feature { get; set; }
    }
}
