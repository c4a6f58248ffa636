// Stands in for DevExpress.XtraEditors.DXErrorProvider (DevExpress, not served) on plain Windows Forms: Validate()
// checks every registered rule and marks the failing editors with an ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly ErrorProvider icons = new ErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container.Add(this); }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule) { rules[control] = rule; }

        public bool Validate()
        {
            bool valid = true;
            foreach (var rule in rules)
            {
                bool ok = rule.Value.Validate(rule.Key);
                icons.SetError(rule.Key, ok ? "" : rule.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public abstract bool Validate(Control control);
    }

    // IsNotBlank fails when the editor's EditValue (its Text if it has none) is null, DBNull or blank text.
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control)
        {
            var editValue = control.GetType().GetProperty("EditValue");
            object value = editValue != null ? editValue.GetValue(control) : control.Text;
            return ConditionOperator != ConditionOperator.IsNotBlank || !(value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString()));
        }
    }

    public enum ConditionOperator { None, IsNotBlank }
    public enum ValidationMode { Default, Manual }
}
