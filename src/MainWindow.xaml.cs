/*
 * Switches the application's theme at runtime. A button click clears every merged resource
 * dictionary, maps the clicked RadButton's content to a theme name, and loads one dictionary from
 * that theme's assembly for each entry in xamlFiles. The three Office2013 cases first set an
 * Office2013Palette preset, then load the same Office2013 dictionaries.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

namespace TestP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// File names appended to each theme's Themes folder path; they are merged in this order,
        /// and WPF gives later merged dictionaries precedence on duplicate keys.
        /// </summary>
        string[] xamlFiles = { "/System.Windows.xaml", "/Telerik.Windows.Controls.xaml", "/Telerik.Windows.Controls.Navigation.xaml", "/Telerik.Windows.Controls.Input.xaml", "/Telerik.Windows.Controls.RibbonView.xaml", "/Telerik.Windows.Controls.GridView.xaml" };

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first stops the previous theme's resources from lingering; an unmatched
            // button name hits the default case and leaves no merged dictionaries at all.
            Application.Current.Resources.MergedDictionaries.Clear();
            // Expects the sender to be a RadButton whose Content converts to one of the case
            // names.
            RadButton button = sender as RadButton;
            switch (button.Content.ToString())
            {
                case "Office_Black":
                    LoadResourceDictionaries("Office_Black");
                    break;
                case "Office_Blue":
                    LoadResourceDictionaries("Office_Blue");
                    break;
                case "Office_Silver":
                    LoadResourceDictionaries("Office_Silver");
                    break;
                case "Summer":
                    LoadResourceDictionaries("Summer");
                    break;
                case "Transparent":
                    LoadResourceDictionaries("Transparent");
                    break;
                case "Vista":
                    LoadResourceDictionaries("Vista");
                    break;
                case "Windows7":
                    LoadResourceDictionaries("Windows7");
                    break;
                case "Expression_Dark":
                    LoadResourceDictionaries("Expression_Dark");
                    break;
                case "Windows8":
                    LoadResourceDictionaries("Windows8");
                    break;
                case "Windows8Touch":
                    LoadResourceDictionaries("Windows8Touch");
                    break;
                case "Office2013":
                    // The palette preset is chosen before the Office2013 dictionaries are merged,
                    // and the three Office2013 cases differ only in this preset.
                    Office2013Palette.LoadPreset(Office2013Palette.ColorVariation.White);
                    LoadResourceDictionaries("Office2013");
                    break;
                case "Office2013LightGray":
                    Office2013Palette.LoadPreset(Office2013Palette.ColorVariation.LightGray);
                    LoadResourceDictionaries("Office2013");
                    break;
                case "Office2013DarkGray":
                    Office2013Palette.LoadPreset(Office2013Palette.ColorVariation.DarkGray);
                    LoadResourceDictionaries("Office2013");
                    break;
                default:
                    break;
            }
        }

        private void LoadResourceDictionaries(string theme)
        {
            foreach(var xamlFile in xamlFiles)
            {
                // For theme "Summer" and "/Telerik.Windows.Controls.xaml" this yields
                // "/Telerik.Windows.Themes.Summer;component/Themes/Telerik.Windows.Controls.xaml",
                // a resource in the named theme assembly.
                var source = string.Format("/Telerik.Windows.Themes.{0};component/Themes" + xamlFile, theme);
                Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new System.Uri(source, System.UriKind.RelativeOrAbsolute)});
            }

        }
        
    }

}
