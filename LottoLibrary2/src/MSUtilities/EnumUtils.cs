using System;
using System.Reflection;

namespace MSUtilities
{
    /// <summary>
    /// Descrizione breve di un valore di enumerazione (es. "BA" per Bari).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShortDescriptionAttribute : Attribute
    {
        public string ShortDescription { get; }

        public ShortDescriptionAttribute(string shortDescription)
        {
            ShortDescription = shortDescription;
        }
    }

    /// <summary>
    /// Descrizione estesa di un valore di enumerazione (es. "Bari").
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DescriptionAttribute : Attribute
    {
        public string Description { get; }

        public DescriptionAttribute(string description)
        {
            Description = description;
        }
    }

    /// <summary>
    /// Indica se un valore di enumerazione va mostrato all'utente.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class VisibleAttribute : Attribute
    {
        public bool Visible { get; }

        public VisibleAttribute(bool visible)
        {
            Visible = visible;
        }
    }

    /// <summary>
    /// Reads the attributes above from the enum member; a member without the attribute gives its
    /// name as description and counts as visible.
    /// </summary>
    public static class EnumUtils
    {
        public static string GetDescription(this Enum valore)
        {
            DescriptionAttribute attributo = LeggiAttributo<DescriptionAttribute>(valore);
            return attributo != null ? attributo.Description : valore.ToString();
        }

        public static string GetShortDescription(this Enum valore)
        {
            ShortDescriptionAttribute attributo = LeggiAttributo<ShortDescriptionAttribute>(valore);
            return attributo != null ? attributo.ShortDescription : valore.ToString();
        }

        public static bool GetVisibleValue(this Enum valore)
        {
            VisibleAttribute attributo = LeggiAttributo<VisibleAttribute>(valore);
            return attributo == null || attributo.Visible;
        }

        private static T LeggiAttributo<T>(Enum valore) where T : Attribute
        {
            FieldInfo campo = valore.GetType().GetField(valore.ToString());
            return campo == null ? null : (T)Attribute.GetCustomAttribute(campo, typeof(T));
        }
    }
}
