// Stand-in for DevExpress's AppearanceOptions: which of an AppearanceObject's settings are used.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }
    }
}
