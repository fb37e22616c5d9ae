/*
 * Stores and restores objects as string values under a per-name registry key in the current user's
 * hive, at Software\Company\Product\name. Load creates a fresh object with its default constructor
 * and sets only the public properties whose names already exist as values. It converts each string
 * with the property type's TypeConverter, and Save writes every supported property. Only
 * primitive, String and DateTime properties are handled, so enums and decimals are skipped.
 */
namespace mandelbrot
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using Microsoft.Win32;

    public static class SettingsRepository
    {
        public static T Load<T>(string name) where T : new()
        {
            var subject = new T();

            using RegistryKey settingsKey = SettingsKey(name);
            string[] valueNames = settingsKey.GetValueNames();

            foreach (PropertyInfo info in SupportedProperties<T>())
            {
                if (!valueNames.Contains(info.Name)) continue;

                TypeConverter converter = TypeDescriptor.GetConverter(info.PropertyType);
                String value = settingsKey.GetValue(info.Name).ToString();
                try
                {
                    // Going through the setter runs any logic it has, such as Palette rebuilding
                    // its table. A value that fails to convert or set is skipped, and that
                    // property keeps its default.
                    info.SetValue(subject, converter.ConvertFromInvariantString(value), null);
                }
                catch (Exception)
                {
                }
            }

            return subject;
        }

        public static void Save<T>(T subject, String name)
        {
            using RegistryKey settingsKey = SettingsKey(name);

            foreach (PropertyInfo info in SupportedProperties<T>())
            {
                TypeConverter converter = TypeDescriptor.GetConverter(info.PropertyType);
                // Invariant conversion keeps numbers and dates readable by Load whatever the
                // user's culture.
                String value = converter.ConvertToInvariantString(info.GetValue(subject, null));
                settingsKey.SetValue(info.Name, value);
            }
        }

        private static IEnumerable<PropertyInfo> SupportedProperties<T>()
        {
            return typeof(T).GetProperties().Where(IsSupportedPropertyType);
        }

        private static bool IsSupportedPropertyType(PropertyInfo propertyInfo)
        {
            Type type = propertyInfo.PropertyType;
            return type.IsPrimitive || type == typeof(String) || type == typeof(DateTime);
        }

        private static RegistryKey SettingsKey(String name)
        {
            RegistryKey user = Registry.CurrentUser;
            return user.CreateSubKey(SettingsSubKeyPath(name));
        }

        private static String SettingsSubKeyPath(String name)
        {
            return String.Format(@"Software\{0}\{1}\{2}", Application.CompanyName, Application.ProductName, name);
        }
    }
}
