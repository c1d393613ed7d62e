namespace PriviZo.Functions.Photos.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => 
                resourceCulture;
            set => 
                resourceCulture = value;
        }

        internal static Bitmap background_black =>
            ((Bitmap) ResourceManager.GetObject("background_black", resourceCulture));

        internal static Bitmap background_empty =>
            ((Bitmap) ResourceManager.GetObject("background_empty", resourceCulture));

        internal static Bitmap background_white =>
            ((Bitmap) ResourceManager.GetObject("background_white", resourceCulture));

        internal static Bitmap bg =>
            ((Bitmap) ResourceManager.GetObject("bg", resourceCulture));

        internal static Bitmap BottomPanel_Background =>
            ((Bitmap) ResourceManager.GetObject("BottomPanel_Background", resourceCulture));

        internal static Bitmap btn =>
            ((Bitmap) ResourceManager.GetObject("btn", resourceCulture));

        internal static Bitmap btn_d =>
            ((Bitmap) ResourceManager.GetObject("btn_d", resourceCulture));

        internal static Bitmap btn_h =>
            ((Bitmap) ResourceManager.GetObject("btn_h", resourceCulture));

        internal static Bitmap btnbg =>
            ((Bitmap) ResourceManager.GetObject("btnbg", resourceCulture));

        internal static Bitmap btnUpLoadbg =>
            ((Bitmap) ResourceManager.GetObject("btnUpLoadbg", resourceCulture));

        internal static Bitmap Button_AlbumList =>
            ((Bitmap) ResourceManager.GetObject("Button_AlbumList", resourceCulture));

        internal static Bitmap Button_AlbumList_Checked =>
            ((Bitmap) ResourceManager.GetObject("Button_AlbumList_Checked", resourceCulture));

        internal static Bitmap Button_List =>
            ((Bitmap) ResourceManager.GetObject("Button_List", resourceCulture));

        internal static Bitmap Button_List_Checked =>
            ((Bitmap) ResourceManager.GetObject("Button_List_Checked", resourceCulture));

        internal static Bitmap button1 =>
            ((Bitmap) ResourceManager.GetObject("button1", resourceCulture));

        internal static Bitmap button1_d =>
            ((Bitmap) ResourceManager.GetObject("button1_d", resourceCulture));

        internal static Bitmap button1_h =>
            ((Bitmap) ResourceManager.GetObject("button1_h", resourceCulture));

        internal static Bitmap button2 =>
            ((Bitmap) ResourceManager.GetObject("button2", resourceCulture));

        internal static Bitmap button2_d =>
            ((Bitmap) ResourceManager.GetObject("button2_d", resourceCulture));

        internal static Bitmap button2_h =>
            ((Bitmap) ResourceManager.GetObject("button2_h", resourceCulture));

        internal static Bitmap Buuton_Albums =>
            ((Bitmap) ResourceManager.GetObject("Buuton_Albums", resourceCulture));

        internal static Bitmap Buuton_Albums_d =>
            ((Bitmap) ResourceManager.GetObject("Buuton_Albums_d", resourceCulture));

        internal static Bitmap Buuton_ConverFlow =>
            ((Bitmap) ResourceManager.GetObject("Buuton_ConverFlow", resourceCulture));

        internal static Bitmap Buuton_ConverFlow_d =>
            ((Bitmap) ResourceManager.GetObject("Buuton_ConverFlow_d", resourceCulture));

        internal static Bitmap CameraLandscape =>
            ((Bitmap) ResourceManager.GetObject("CameraLandscape", resourceCulture));

        internal static Bitmap close =>
            ((Bitmap) ResourceManager.GetObject("close", resourceCulture));

        internal static Bitmap close_d =>
            ((Bitmap) ResourceManager.GetObject("close_d", resourceCulture));

        internal static Bitmap close_h =>
            ((Bitmap) ResourceManager.GetObject("close_h", resourceCulture));

        internal static Bitmap f_Install =>
            ((Bitmap) ResourceManager.GetObject("f_Install", resourceCulture));

        internal static Bitmap highlight =>
            ((Bitmap) ResourceManager.GetObject("highlight", resourceCulture));

        internal static Bitmap home_bt =>
            ((Bitmap) ResourceManager.GetObject("home_bt", resourceCulture));

        internal static Bitmap home_bt_d =>
            ((Bitmap) ResourceManager.GetObject("home_bt_d", resourceCulture));

        internal static Bitmap home_bt_h =>
            ((Bitmap) ResourceManager.GetObject("home_bt_h", resourceCulture));

        internal static Bitmap icon_Photos =>
            ((Bitmap) ResourceManager.GetObject("icon_Photos", resourceCulture));

        internal static Bitmap Item_Selected =>
            ((Bitmap) ResourceManager.GetObject("Item_Selected", resourceCulture));

        internal static Bitmap left_bt =>
            ((Bitmap) ResourceManager.GetObject("left_bt", resourceCulture));

        internal static Bitmap left_bt_d =>
            ((Bitmap) ResourceManager.GetObject("left_bt_d", resourceCulture));

        internal static Bitmap left_bt_h =>
            ((Bitmap) ResourceManager.GetObject("left_bt_h", resourceCulture));

        internal static Bitmap maximize =>
            ((Bitmap) ResourceManager.GetObject("maximize", resourceCulture));

        internal static Bitmap maximize_d =>
            ((Bitmap) ResourceManager.GetObject("maximize_d", resourceCulture));

        internal static Bitmap maximize_h =>
            ((Bitmap) ResourceManager.GetObject("maximize_h", resourceCulture));

        internal static Bitmap minimize =>
            ((Bitmap) ResourceManager.GetObject("minimize", resourceCulture));

        internal static Bitmap minimize_d =>
            ((Bitmap) ResourceManager.GetObject("minimize_d", resourceCulture));

        internal static Bitmap minimize_h =>
            ((Bitmap) ResourceManager.GetObject("minimize_h", resourceCulture));

        internal static Bitmap normal =>
            ((Bitmap) ResourceManager.GetObject("normal", resourceCulture));

        internal static Bitmap normal_d =>
            ((Bitmap) ResourceManager.GetObject("normal_d", resourceCulture));

        internal static Bitmap normal_h =>
            ((Bitmap) ResourceManager.GetObject("normal_h", resourceCulture));

        internal static Bitmap panel =>
            ((Bitmap) ResourceManager.GetObject("panel", resourceCulture));

        internal static byte[] PCSuiteEventPlace =>
            ((byte[]) ResourceManager.GetObject("PCSuiteEventPlace", resourceCulture));

        internal static byte[] Photo_Database =>
            ((byte[]) ResourceManager.GetObject("Photo_Database", resourceCulture));

        internal static Bitmap photoBar =>
            ((Bitmap) ResourceManager.GetObject("photoBar", resourceCulture));

        internal static Bitmap place =>
            ((Bitmap) ResourceManager.GetObject("place", resourceCulture));

        internal static Bitmap Refresh_bt =>
            ((Bitmap) ResourceManager.GetObject("Refresh_bt", resourceCulture));

        internal static Bitmap Refresh_bt_d =>
            ((Bitmap) ResourceManager.GetObject("Refresh_bt_d", resourceCulture));

        internal static Bitmap Refresh_bt_h =>
            ((Bitmap) ResourceManager.GetObject("Refresh_bt_h", resourceCulture));

        internal static Bitmap right =>
            ((Bitmap) ResourceManager.GetObject("right", resourceCulture));

        internal static Bitmap right_bt =>
            ((Bitmap) ResourceManager.GetObject("right_bt", resourceCulture));

        internal static Bitmap right_bt_d =>
            ((Bitmap) ResourceManager.GetObject("right_bt_d", resourceCulture));

        internal static Bitmap right_bt_h =>
            ((Bitmap) ResourceManager.GetObject("right_bt_h", resourceCulture));

        internal static Bitmap RotateLeft =>
            ((Bitmap) ResourceManager.GetObject("RotateLeft", resourceCulture));

        internal static Bitmap RotateRight =>
            ((Bitmap) ResourceManager.GetObject("RotateRight", resourceCulture));

        internal static Bitmap SelectAll =>
            ((Bitmap) ResourceManager.GetObject("SelectAll", resourceCulture));

        internal static Bitmap SelectInv =>
            ((Bitmap) ResourceManager.GetObject("SelectInv", resourceCulture));

        internal static Bitmap SelectNone =>
            ((Bitmap) ResourceManager.GetObject("SelectNone", resourceCulture));

        internal static byte[] selPhonePic =>
            ((byte[]) ResourceManager.GetObject("selPhonePic", resourceCulture));

        internal static Bitmap slidectrl_close =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_close", resourceCulture));

        internal static Bitmap slidectrl_close_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_close_d", resourceCulture));

        internal static Bitmap slidectrl_edit =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_edit", resourceCulture));

        internal static Bitmap slidectrl_edit_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_edit_d", resourceCulture));

        internal static Bitmap slidectrl_fit =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_fit", resourceCulture));

        internal static Bitmap slidectrl_fit_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_fit_d", resourceCulture));

        internal static Bitmap slidectrl_original =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_original", resourceCulture));

        internal static Bitmap slidectrl_original_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_original_d", resourceCulture));

        internal static Bitmap slidectrl_prev =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_prev", resourceCulture));

        internal static Bitmap slidectrl_prev_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_prev_d", resourceCulture));

        internal static Bitmap slidectrl_right =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_right", resourceCulture));

        internal static Bitmap slidectrl_right_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_right_d", resourceCulture));

        internal static Bitmap slidectrl_rotateCCW =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_rotateCCW", resourceCulture));

        internal static Bitmap slidectrl_rotateCCW_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_rotateCCW_d", resourceCulture));

        internal static Bitmap slidectrl_rotateCW =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_rotateCW", resourceCulture));

        internal static Bitmap slidectrl_rotateCW_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_rotateCW_d", resourceCulture));

        internal static Bitmap slidectrl_save =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_save", resourceCulture));

        internal static Bitmap slidectrl_save_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_save_d", resourceCulture));

        internal static Bitmap slidectrl_trash =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_trash", resourceCulture));

        internal static Bitmap slidectrl_trash_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_trash_d", resourceCulture));

        internal static Bitmap slidectrl_ZoomIn =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_ZoomIn", resourceCulture));

        internal static Bitmap slidectrl_ZoomIn_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_ZoomIn_d", resourceCulture));

        internal static Bitmap slidectrl_ZoomOut =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_ZoomOut", resourceCulture));

        internal static Bitmap slidectrl_ZoomOut_d =>
            ((Bitmap) ResourceManager.GetObject("slidectrl_ZoomOut_d", resourceCulture));

        internal static Bitmap Split_Button =>
            ((Bitmap) ResourceManager.GetObject("Split_Button", resourceCulture));

        internal static Bitmap StatusBar_Background1 =>
            ((Bitmap) ResourceManager.GetObject("StatusBar_Background1", resourceCulture));

        internal static Bitmap StatusBar_Background2 =>
            ((Bitmap) ResourceManager.GetObject("StatusBar_Background2", resourceCulture));

        internal static Bitmap title_bg =>
            ((Bitmap) ResourceManager.GetObject("title_bg", resourceCulture));

        internal static Bitmap TitleBar =>
            ((Bitmap) ResourceManager.GetObject("TitleBar", resourceCulture));

        internal static Bitmap titleBG =>
            ((Bitmap) ResourceManager.GetObject("titleBG", resourceCulture));

        internal static Bitmap turnleft =>
            ((Bitmap) ResourceManager.GetObject("turnleft", resourceCulture));

        internal static Bitmap turnright =>
            ((Bitmap) ResourceManager.GetObject("turnright", resourceCulture));

        internal static Bitmap updating =>
            ((Bitmap) ResourceManager.GetObject("updating", resourceCulture));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("PriviZo.Functions.Photos.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
