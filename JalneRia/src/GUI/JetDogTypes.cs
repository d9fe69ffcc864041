using AbFlexTrans;

namespace JalneRia.GUI
{
    /// <summary>
    /// One way the JetDog animation can work ("JetDogBoxes" or "JetDogBones"). Instances are put
    /// into the options combo box, which shows the localized name through ToString.
    /// </summary>
    public class JetDogTypes
    {
        private readonly string jetDogType;

        /// <summary>
        /// The language used by ToString of every instance.
        /// </summary>
        public static LanguageInfo Language { get; set; }

        /// <param name="jetDogType">the stored animation name, e.g. "JetDogBoxes"</param>
        public JetDogTypes(string jetDogType)
        {
            this.jetDogType = jetDogType;
        }

        /// <summary>
        /// The animation name as kept in the setting "JalneRia.AnimationType".
        /// </summary>
        public string JetDogType
        {
            get { return jetDogType; }
        }

        /// <summary>
        /// The localized name, or the animation name itself when no language or entry exists.
        /// </summary>
        public override string ToString()
        {
            string text = Language != null ? Language.GetEntry("JalneRia.JetDogTypes." + jetDogType) : null;
            return text ?? jetDogType;
        }
    }
}
