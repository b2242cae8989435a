using System;
using System.Windows.Markup;

namespace ManualHierarchy
{
    /// <summary>
    /// Provides the XAML syntax for enumeration items.
    /// </summary>
    public class EnumValuesExtension : MarkupExtension
    {
        #region Fields
        /// <summary>
        /// Set once in the constructor, so it always holds a non-null enum type by the time
        /// ProvideValue runs.
        /// </summary>
        private readonly Type enumType;

        #endregion

        #region Constructors
        //---------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumValuesExtension"/> class.
        /// </summary>
        /// <param name="enumType">Type of the enum.</param>
        /// <exception cref="System.ArgumentNullException">If the parameter <paramref name="enumType"/> is null.</exception>
        /// <exception cref="System.ArgumentException">If the parameter <paramref name="enumType"/> is not enum type.</exception>
        //---------------------------------------------------------------------
        public EnumValuesExtension(Type enumType)
        {
            // Validation happens here rather than in ProvideValue so a bad type fails when the
            // XAML parser builds the extension, not later when the value is requested.
            if (enumType is null)
                throw new ArgumentNullException("enumType");

            // Enum.GetValues would throw for a non-enum type; checking here gives a clearer
            // message at construction.
            if (!enumType.IsEnum)
                throw new ArgumentException("Argument enumType must derive from type Enum.");

            // Every ProvideValue call returns a fresh array of this type's values, in ascending
            // order of their underlying numbers.
            this.enumType = enumType;
        }

        #endregion

        #region MarkupExtension Members

        //---------------------------------------------------------------------
        /// <summary>
        /// Returns the values of the enumeration.
        /// </summary>
        /// <param name="serviceProvider">Markup extension provides services for XAML parser.</param>
        /// <returns>The values of the enumeration.</returns>
        //---------------------------------------------------------------------
        public override object ProvideValue(IServiceProvider serviceProvider) => Enum.GetValues(enumType);

        #endregion
    }
}
