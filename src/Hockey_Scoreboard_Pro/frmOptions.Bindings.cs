/*
 * Nested helper types for the options form, which connect stored options to the controls that edit
 * them. A generic setting holds one option and one control, both fixed when it is built. A small
 * interface gives a typed view of any such setting that exposes only its option. Subclasses fix
 * the type arguments for text, font, colour and key options, and a radio-button binding covers the
 * handball layout option.
 */
using GALRARIX.CollectionsM;
using GALRARIX.DBM;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using GALRARIX.Scoreboard;
using GALRARIX.Options;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX;
using Microsoft.VisualBasic.PowerPacks;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps each handball layout value to a radio button. All binding logic comes from the base
        /// class; this subclass only supplies the default component value.
        /// </summary>
        private class ScoreboardLayoutHandballBinding : RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutHandballEnum, EnumOption<ScoreboardOptions.ScoreboardLayoutHandballEnum>>
        {

            public ScoreboardLayoutHandballBinding(EnumOption<ScoreboardOptions.ScoreboardLayoutHandballEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
            {
            }

            /// <summary>
            /// The value the base class reads through this override. Here it is TwoPenalties.
            /// </summary>
            protected override ScoreboardOptions.ScoreboardLayoutHandballEnum DefaultComponentValue
            {
                get
                {
                    return ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenalties;
                }
            }
        }
        /// <summary>
        /// Pairs one stored option with the control that edits it. The constraint means every
        /// option has a default, which is why the conversion to IBaseOptionHasDefault below cannot fail.
        /// </summary>
        private class BindingSetting<OptionType, ControlType> : frmOptions.IBindingSetting where OptionType : IBaseOptionHasDefault
        {
            /// <summary>
            /// Both fields are private and assigned only in the constructor, and neither property
            /// has a setter. Each setting therefore keeps the same option and control for its whole
            /// lifetime.
            /// </summary>
            private OptionType m_oOption;
            private ControlType m_oControl;

            public BindingSetting(OptionType TheOption, ControlType TheControl)
            {
                m_oOption = TheOption;
                m_oControl = TheControl;
            }


            public OptionType Option
            {
                get
                {
                    return m_oOption;
                }
            }

            public ControlType Control
            {
                get
                {
                    return m_oControl;
                }
            }

            //--interfaces

            IBaseOptionHasDefault frmOptions.IBindingSetting.Option
            {
                get
                {
                    // The explicit implementation lets this untyped Option share its name with the
                    // typed one above. For value-type options the conversion boxes a copy.
                    return m_oOption;
                }
            }
        }

        /// <summary>
        /// This and the three classes below only fix the type arguments. They add no behaviour.
        /// </summary>
        private class TextSetting : BindingSetting<StringOption, TextSelect>
        {
            public TextSetting(StringOption TheOption, TextSelect TheControl) : base(TheOption, TheControl) { }
        }

        private class FontSetting : BindingSetting<FontOption, FontSelect>
        {
            public FontSetting(FontOption TheOption, FontSelect TheControl) : base(TheOption, TheControl) { }
        }

        private class ColorSetting : BindingSetting<ColorOption, ColorSelect>
        {
            public ColorSetting(ColorOption TheOption, ColorSelect TheControl) : base(TheOption, TheControl) { }
        }

        private class KeySetting : BindingSetting<KeyOption, KeySelect>
        {
            public KeySetting(KeyOption TheOption, KeySelect TheControl) : base(TheOption, TheControl) { }
        }

        public delegate void ExecuteDelegate();
        /// <summary>
        /// Lets settings with different type arguments be handled through one type. Callers see
        /// only the option, never the control.
        /// </summary>
        private interface IBindingSetting
        {
            IBaseOptionHasDefault Option { get; }
        }

        /// <summary>
        /// None is the first member, so it is the enum's default value.
        /// </summary>
        public enum OptionsTabEnum
        {
            None,
            Teams,
            Videos
        }

        private delegate void ImportTeamCompleteDelegate();
    }
}
