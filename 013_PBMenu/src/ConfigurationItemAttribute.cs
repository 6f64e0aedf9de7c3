/*
 * Attribute that adds a display name, a view model name and a ConfigurationType to a description
 * attribute; the constructor sets all three, and each stays settable afterwards.
 */
using System;
using System.ComponentModel;

namespace PB_Menu
{
    [AttributeUsage(AttributeTargets.All)]
    public class ConfigurationItemAttribute : DescriptionAttribute
    {
        public string DisplayName { get; set; }
        public string ViewModelName { get; set; }
        public ConfigurationType ConfigurationType { get; set; }


        public ConfigurationItemAttribute(string displayName, string viewModelName, ConfigurationType type)
        {
            DisplayName = displayName;
            ConfigurationType = type;
            ViewModelName = viewModelName;
        }
    }
}
