// Stand-in for the business-object framework (namespace MicroFour.StrataFrame), with data in SQLite
// in place of SQL Server. The small types that the business objects of this library name.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MicroFour.StrataFrame.Security;

namespace MicroFour.StrataFrame.Business
{
    /// <summary>
    /// A field of a business object, bound through the typed property that GetValue and SetValue use.
    /// </summary>
    public abstract class FieldPropertyDescriptor : PropertyDescriptor
    {
        protected FieldPropertyDescriptor(string name) : base(name, null)
        {
        }

        public override bool IsReadOnly { get { return false; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    public class PropertyDescriptorDictionary : Dictionary<string, FieldPropertyDescriptor>
    {
        public PropertyDescriptorDictionary(int capacity) : base(capacity)
        {
        }
    }

    public class BusinessLayerFieldEnumDictionary : Dictionary<string, Enum>
    {
        public BusinessLayerFieldEnumDictionary(int capacity) : base(capacity)
        {
        }
    }

    public class RequiredFieldsCollection : Collection<string>
    {
    }

    public interface IBusinessParentRelationship
    {
    }

    public class CheckRulesEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A rule that a field broke: its message, or the key of its message.
    /// </summary>
    public record BrokenRule(string FieldName, string ErrorMessage, string ErrorMessageKey);

    public abstract class CheckFieldSecurityEventArgsBase : EventArgs
    {
        protected CheckFieldSecurityEventArgsBase(Enum Field, string CustomField, Permission Perm)
        {
            this.Field = Field;
            this.CustomField = CustomField;
            this.Permission = Perm;
        }

        public Enum Field { get; }

        /// <summary>
        /// The name asked for, when it is no field of the business object (Field is CUSTOM_FIELD).
        /// </summary>
        public string CustomField { get; }

        /// <summary>
        /// The field's access; a handler may set another.
        /// </summary>
        public Permission Permission { get; set; }
    }

    public class CheckFieldSecurityEventArgs<T> : CheckFieldSecurityEventArgsBase where T : Enum
    {
        public CheckFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm) : base(Field, CustomField, Perm)
        {
        }
    }
}
