// Stand-in for the business-object framework (namespace MicroFour.StrataFrame), with data in SQLite
// in place of SQL Server. The setting, permission and attribute that the business objects name.
using System;
using System.Collections.Generic;

namespace MicroFour.StrataFrame.Data
{
    /// <summary>
    /// The SQLite connection string of each database, keyed by the business object's Database
    /// ("CRM"). Process-wide.
    /// </summary>
    public static class DatabaseConnections
    {
        public static Dictionary<string, string> ConnectionStrings { get; } = new Dictionary<string, string>();
    }
}

namespace MicroFour.StrataFrame.Security
{
    /// <summary>
    /// A field's permission key and whether access to the field is granted.
    /// </summary>
    public class Permission
    {
        public Permission(string Key, bool Granted)
        {
            this.Key = Key;
            this.Granted = Granted;
        }

        public string Key { get; }
        public bool Granted { get; }
    }
}

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// Marks a property that a field editor shows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BusinessFieldDisplayInEditorAttribute : Attribute
    {
    }
}
