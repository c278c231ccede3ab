using System.Drawing;
using System.Globalization;
using System.Resources;

namespace BrimeLor.Properties
{
    /// <summary>The program's images (Resources.resx).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BrimeLor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Capture => (Bitmap)ResourceManager.GetObject("Capture", Culture);
        internal static Bitmap Cleanup_image_back => (Bitmap)ResourceManager.GetObject("Cleanup_image_back", Culture);
        internal static Bitmap ESS_Bone_White_292x378px32 => (Bitmap)ResourceManager.GetObject("ESS_Bone_White_292x378px32", Culture);
        internal static Bitmap Firefox16 => (Bitmap)ResourceManager.GetObject("Firefox16", Culture);
        internal static Bitmap GoogleChrome16 => (Bitmap)ResourceManager.GetObject("GoogleChrome16", Culture);
        internal static Bitmap IE16 => (Bitmap)ResourceManager.GetObject("IE16", Culture);
        internal static Bitmap Logo_Icon => (Bitmap)ResourceManager.GetObject("Logo_Icon", Culture);
        internal static Bitmap Metro_risk_button => (Bitmap)ResourceManager.GetObject("Metro_risk_button", Culture);
        internal static Bitmap Netscape_Nagivator16 => (Bitmap)ResourceManager.GetObject("Netscape_Nagivator16", Culture);
        internal static Bitmap Safari16 => (Bitmap)ResourceManager.GetObject("Safari16", Culture);
        internal static Bitmap System_optimize => (Bitmap)ResourceManager.GetObject("System_optimize", Culture);
        internal static Bitmap Untitled_2_copy => (Bitmap)ResourceManager.GetObject("Untitled_2_copy", Culture);
        internal static Bitmap Upgrade_button_hover => (Bitmap)ResourceManager.GetObject("Upgrade_button_hover", Culture);
        internal static Bitmap _1384955644_Location_HTTP => (Bitmap)ResourceManager.GetObject("_1384955644_Location_HTTP", Culture);
        internal static Bitmap _1408795169_file_delete => (Bitmap)ResourceManager.GetObject("_1408795169_file_delete", Culture);
        internal static Bitmap _1408795280_file => (Bitmap)ResourceManager.GetObject("_1408795280_file", Culture);
        internal static Bitmap _1408795291_file_excel_alt => (Bitmap)ResourceManager.GetObject("_1408795291_file_excel_alt", Culture);
        internal static Bitmap _1408795513_file_warning => (Bitmap)ResourceManager.GetObject("_1408795513_file_warning", Culture);
        internal static Bitmap _156 => (Bitmap)ResourceManager.GetObject("_156", Culture);
        internal static Bitmap _1561 => (Bitmap)ResourceManager.GetObject("_1561", Culture);
        internal static Bitmap add_one_ => (Bitmap)ResourceManager.GetObject("add_one_", Culture);
        internal static Bitmap aexplore16 => (Bitmap)ResourceManager.GetObject("aexplore16", Culture);
        internal static Bitmap arrow => (Bitmap)ResourceManager.GetObject("arrow", Culture);
        internal static Bitmap arrow_left => (Bitmap)ResourceManager.GetObject("arrow_left", Culture);
        internal static Bitmap arrow_right => (Bitmap)ResourceManager.GetObject("arrow_right", Culture);
        internal static Bitmap backup_hover => (Bitmap)ResourceManager.GetObject("backup_hover", Culture);
        internal static Bitmap backup_main => (Bitmap)ResourceManager.GetObject("backup_main", Culture);
        internal static Bitmap boot_hover_cl_ => (Bitmap)ResourceManager.GetObject("boot_hover_cl_", Culture);
        internal static Bitmap brouser_details => (Bitmap)ResourceManager.GetObject("brouser_details", Culture);
        internal static Bitmap clip_board => (Bitmap)ResourceManager.GetObject("clip_board", Culture);
        internal static Bitmap computer_restore => (Bitmap)ResourceManager.GetObject("computer_restore", Culture);
        internal static Bitmap computer_restore_hover => (Bitmap)ResourceManager.GetObject("computer_restore_hover", Culture);
        internal static Bitmap deletefile_option => (Bitmap)ResourceManager.GetObject("deletefile_option", Culture);
        internal static Bitmap deletefile_option_hover => (Bitmap)ResourceManager.GetObject("deletefile_option_hover", Culture);
        internal static Bitmap disk_defrag => (Bitmap)ResourceManager.GetObject("disk_defrag", Culture);
        internal static Bitmap disk_defrag_hover => (Bitmap)ResourceManager.GetObject("disk_defrag_hover", Culture);
        internal static Bitmap down_arrow => (Bitmap)ResourceManager.GetObject("down_arrow", Culture);
        internal static Bitmap download => (Bitmap)ResourceManager.GetObject("download", Culture);
        internal static Bitmap download__1_ => (Bitmap)ResourceManager.GetObject("download__1_", Culture);
        internal static Bitmap download__2_ => (Bitmap)ResourceManager.GetObject("download__2_", Culture);
        internal static Bitmap elnero_slider_background => (Bitmap)ResourceManager.GetObject("elnero_slider_background", Culture);
        internal static Bitmap green_button_howver => (Bitmap)ResourceManager.GetObject("green_button_howver", Culture);
        internal static Bitmap header_clean_i => (Bitmap)ResourceManager.GetObject("header_clean_i", Culture);
        internal static Bitmap hide => (Bitmap)ResourceManager.GetObject("hide", Culture);
        internal static Bitmap internet_optimize => (Bitmap)ResourceManager.GetObject("internet_optimize", Culture);
        internal static Bitmap internetoptimize_hover => (Bitmap)ResourceManager.GetObject("internetoptimize_hover", Culture);
        internal static Bitmap log => (Bitmap)ResourceManager.GetObject("log", Culture);
        internal static Bitmap maintains_back_dashboard => (Bitmap)ResourceManager.GetObject("maintains_back_dashboard", Culture);
        internal static Bitmap maintains_icon => (Bitmap)ResourceManager.GetObject("maintains_icon", Culture);
        internal static Bitmap maintains_main => (Bitmap)ResourceManager.GetObject("maintains_main", Culture);
        internal static Bitmap memory_dump => (Bitmap)ResourceManager.GetObject("memory_dump", Culture);
        internal static Bitmap memory_opti_hover => (Bitmap)ResourceManager.GetObject("memory_opti_hover", Culture);
        internal static Bitmap memory_optimize => (Bitmap)ResourceManager.GetObject("memory_optimize", Culture);
        internal static Bitmap metro_cancel_button => (Bitmap)ResourceManager.GetObject("metro_cancel_button", Culture);
        internal static Bitmap metro_cancel_button_hover => (Bitmap)ResourceManager.GetObject("metro_cancel_button_hover", Culture);
        internal static Bitmap metro_close_copy_hover => (Bitmap)ResourceManager.GetObject("metro_close_copy_hover", Culture);
        internal static Bitmap metro_error_icon => (Bitmap)ResourceManager.GetObject("metro_error_icon", Culture);
        internal static Bitmap metro_fix_it => (Bitmap)ResourceManager.GetObject("metro_fix_it", Culture);
        internal static Bitmap metro_fix_it_hover => (Bitmap)ResourceManager.GetObject("metro_fix_it_hover", Culture);
        internal static Bitmap metro_header => (Bitmap)ResourceManager.GetObject("metro_header", Culture);
        internal static Bitmap metro_help => (Bitmap)ResourceManager.GetObject("metro_help", Culture);
        internal static Bitmap metro_help_hover => (Bitmap)ResourceManager.GetObject("metro_help_hover", Culture);
        internal static Bitmap metro_hover_registry => (Bitmap)ResourceManager.GetObject("metro_hover_registry", Culture);
        internal static Bitmap metro_hover_style_backup_copy => (Bitmap)ResourceManager.GetObject("metro_hover_style_backup_copy", Culture);
        internal static Bitmap metro_hover_style_maintains_copy => (Bitmap)ResourceManager.GetObject("metro_hover_style_maintains_copy", Culture);
        internal static Bitmap metro_hover_style_recovery_copy => (Bitmap)ResourceManager.GetObject("metro_hover_style_recovery_copy", Culture);
        internal static Bitmap metro_hover_style_restore_your_computer_copy => (Bitmap)ResourceManager.GetObject("metro_hover_style_restore_your_computer_copy", Culture);
        internal static Bitmap metro_hover_tools => (Bitmap)ResourceManager.GetObject("metro_hover_tools", Culture);
        internal static Bitmap metro_registry => (Bitmap)ResourceManager.GetObject("metro_registry", Culture);
        internal static Bitmap metro_right_icon => (Bitmap)ResourceManager.GetObject("metro_right_icon", Culture);
        internal static Bitmap metro_seeting => (Bitmap)ResourceManager.GetObject("metro_seeting", Culture);
        internal static Bitmap metro_setting_hover => (Bitmap)ResourceManager.GetObject("metro_setting_hover", Culture);
        internal static Bitmap metro_small_loading_cirlce => (Bitmap)ResourceManager.GetObject("metro_small_loading_cirlce", Culture);
        internal static Bitmap metro_style_backup => (Bitmap)ResourceManager.GetObject("metro_style_backup", Culture);
        internal static Bitmap metro_style_close => (Bitmap)ResourceManager.GetObject("metro_style_close", Culture);
        internal static Bitmap metro_style_dashboard => (Bitmap)ResourceManager.GetObject("metro_style_dashboard", Culture);
        internal static Bitmap metro_style_maintains => (Bitmap)ResourceManager.GetObject("metro_style_maintains", Culture);
        internal static Bitmap metro_style_recovery => (Bitmap)ResourceManager.GetObject("metro_style_recovery", Culture);
        internal static Bitmap metro_style_restore_your_computer => (Bitmap)ResourceManager.GetObject("metro_style_restore_your_computer", Culture);
        internal static Bitmap minimize_button => (Bitmap)ResourceManager.GetObject("minimize_button", Culture);
        internal static Bitmap minimize_button_hovery => (Bitmap)ResourceManager.GetObject("minimize_button_hovery", Culture);
        internal static Bitmap opera => (Bitmap)ResourceManager.GetObject("opera", Culture);
        internal static Bitmap pnl_scan_background => (Bitmap)ResourceManager.GetObject("pnl_scan_background", Culture);
        internal static Bitmap popup_backy1 => (Bitmap)ResourceManager.GetObject("popup_backy1", Culture);
        internal static Bitmap prefetch => (Bitmap)ResourceManager.GetObject("prefetch", Culture);
        internal static Bitmap recent => (Bitmap)ResourceManager.GetObject("recent", Culture);
        internal static Bitmap restart_safemode_main => (Bitmap)ResourceManager.GetObject("restart_safemode_main", Culture);
        internal static Bitmap restorepoint_mouse_hover => (Bitmap)ResourceManager.GetObject("restorepoint_mouse_hover", Culture);
        internal static Bitmap retart_safemode_hover_copy => (Bitmap)ResourceManager.GetObject("retart_safemode_hover_copy", Culture);
        internal static Bitmap right => (Bitmap)ResourceManager.GetObject("right", Culture);
        internal static Bitmap roller_cleaning => (Bitmap)ResourceManager.GetObject("roller_cleaning", Culture);
        internal static Bitmap service_optimize => (Bitmap)ResourceManager.GetObject("service_optimize", Culture);
        internal static Bitmap service_optimize_hover => (Bitmap)ResourceManager.GetObject("service_optimize_hover", Culture);
        internal static Bitmap show => (Bitmap)ResourceManager.GetObject("show", Culture);
        internal static Bitmap slider_back => (Bitmap)ResourceManager.GetObject("slider_back", Culture);
        internal static Bitmap startup => (Bitmap)ResourceManager.GetObject("startup", Culture);
        internal static Bitmap startup_hover => (Bitmap)ResourceManager.GetObject("startup_hover", Culture);
        internal static Bitmap system_config_boot => (Bitmap)ResourceManager.GetObject("system_config_boot", Culture);
        internal static Bitmap systemoptimizedddff => (Bitmap)ResourceManager.GetObject("systemoptimizedddff", Culture);
        internal static Bitmap temp => (Bitmap)ResourceManager.GetObject("temp", Culture);
        internal static Bitmap thumbalin => (Bitmap)ResourceManager.GetObject("thumbalin", Culture);
        internal static Bitmap up_arrow => (Bitmap)ResourceManager.GetObject("up_arrow", Culture);
        internal static Bitmap upgrade_button => (Bitmap)ResourceManager.GetObject("upgrade_button", Culture);
        internal static Bitmap white => (Bitmap)ResourceManager.GetObject("white", Culture);
    }
}
