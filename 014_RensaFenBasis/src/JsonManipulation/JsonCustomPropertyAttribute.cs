using System;

namespace RensaFenBasis.JsonManipulation
{
   /// <summary>
   /// Names the JSON property that a DTO property stands for.
   /// </summary>
   [AttributeUsage( AttributeTargets.Property | AttributeTargets.Field )]
   public class JsonCustomPropertyAttribute : Attribute
   {
      public JsonCustomPropertyAttribute( string propertyName )
      {
         PropertyName = propertyName;
      }

      public string PropertyName { get; }
   }
}
