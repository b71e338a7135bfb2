namespace Orc.Automation.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Orc.Automation.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string Controls_BrowseForFile {
            get {
                return ResourceManager.GetString("Controls_BrowseForFile", resourceCulture);
            }
        }

        internal static string Controls_BrowseForFolder {
            get {
                return ResourceManager.GetString("Controls_BrowseForFolder", resourceCulture);
            }
        }
        
        internal static string Controls_Clear {
            get {
                return ResourceManager.GetString("Controls_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_ColorLegendGeneric_Button_Content_ClearSelection {
            get {
                return ResourceManager.GetString("Controls_ColorLegendGeneric_Button_Content_ClearSelection", resourceCulture);
            }
        }
        
        internal static string Controls_ColorLegendGeneric_CheckBox_Content_AllowColorEdit {
            get {
                return ResourceManager.GetString("Controls_ColorLegendGeneric_CheckBox_Content_AllowColorEdit", resourceCulture);
            }
        }
        
        internal static string Controls_ColorLegendGeneric_CheckBox_Content_CheckAll {
            get {
                return ResourceManager.GetString("Controls_ColorLegendGeneric_CheckBox_Content_CheckAll", resourceCulture);
            }
        }
        
        internal static string Controls_ColorLegendGeneric_CheckBox_Content_ShowVisibilityColumn {
            get {
                return ResourceManager.GetString("Controls_ColorLegendGeneric_CheckBox_Content_ShowVisibilityColumn", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_Button_Content_Cancel {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_Button_Content_Cancel", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_Button_Content_Select {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_Button_Content_Select", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_TabItem_Header_Colors {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_TabItem_Header_Colors", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_TabItem_Header_HSV {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_TabItem_Header_HSV", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_TextBlock_Text_RecentColors {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_TextBlock_Text_RecentColors", resourceCulture);
            }
        }
        
        internal static string Controls_ColorPickerGeneric_TextBlock_Text_ThemeColors {
            get {
                return ResourceManager.GetString("Controls_ColorPickerGeneric_TextBlock_Text_ThemeColors", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringAdvancedOptionsWindow_DataGridTextColumn_Header_Property {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringAdvancedOptionsWindow_DataGridTextColumn_Header_Property" +
                        "", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringAdvancedOptionsWindow_DataGridTextColumn_Header_Value {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringAdvancedOptionsWindow_DataGridTextColumn_Header_Value", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Button_Content_Advanced {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Button_Content_Advanced", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Button_Content_Refresh {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Button_Content_Refresh", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Button_Content_TestConnection {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Button_Content_TestConnection", resourceCulture);
            }
        }

        internal static string Controls_ConnectionStringEditWindow_GroupBox_Header_LogOnToTheServer {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_GroupBox_Header_LogOnToTheServer", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Label_Content_Database {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Label_Content_Database", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Label_Content_Password {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Label_Content_Password", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Label_Content_Provider {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Label_Content_Provider", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Label_Content_Server {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Label_Content_Server", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_Label_Content_UserName {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_Label_Content_UserName", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_RadioButton_Content_UseSQLServerAuthentication {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_RadioButton_Content_UseSQLServerAuthentication" +
                        "", resourceCulture);
            }
        }
        
        internal static string Controls_ConnectionStringEditWindow_RadioButton_Content_UseWindowsAuthentication {
            get {
                return ResourceManager.GetString("Controls_ConnectionStringEditWindow_RadioButton_Content_UseWindowsAuthentication" +
                        "", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_Button_Content_Clear {
            get {
                return ResourceManager.GetString("Controls_DatePicker_Button_Content_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_Button_Content_Copy {
            get {
                return ResourceManager.GetString("Controls_DatePicker_Button_Content_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_Button_Content_Paste {
            get {
                return ResourceManager.GetString("Controls_DatePicker_Button_Content_Paste", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_Button_Content_SelectDate {
            get {
                return ResourceManager.GetString("Controls_DatePicker_Button_Content_SelectDate", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_Button_Content_Today {
            get {
                return ResourceManager.GetString("Controls_DatePicker_Button_Content_Today", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_ToggleButton_Content_DayAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePicker_ToggleButton_Content_DayAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_ToggleButton_Content_MonthAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePicker_ToggleButton_Content_MonthAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DatePicker_ToggleButton_Content_YearAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePicker_ToggleButton_Content_YearAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_Button_Content_Clear {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_Button_Content_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_Button_Content_Copy {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_Button_Content_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_Button_Content_Paste {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_Button_Content_Paste", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_Button_Content_SelectDate {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_Button_Content_SelectDate", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_Button_Content_Today {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_Button_Content_Today", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_ToggleButton_Content_DayAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_ToggleButton_Content_DayAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_ToggleButton_Content_MonthAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_ToggleButton_Content_MonthAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DatePickerControl_ToggleButton_Content_YearAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DatePickerControl_ToggleButton_Content_YearAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Adj_Duration {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Adj_Duration", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Adj_End_Time {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Adj_End_Time", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Adj_Strategy_Lbl {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Adj_Strategy_Lbl", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Custom {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Custom", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Duration_NotLess_Zero_Validation {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Duration_NotLess_Zero_Validation", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_End_Lbl {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_End_Lbl", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_EndDate_NotLess_StartDate_Validation {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_EndDate_NotLess_StartDate_Validation", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_LastMonth {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_LastMonth", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_LastWeek {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_LastWeek", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Start_Lbl {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Start_Lbl", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_ThisMonth {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_ThisMonth", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_ThisWeek {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_ThisWeek", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Today {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Today", resourceCulture);
            }
        }
        
        internal static string Controls_DateRangePicker_Yesterday {
            get {
                return ResourceManager.GetString("Controls_DateRangePicker_Yesterday", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_Clear {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_Copy {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_Now {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_Now", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_Paste {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_Paste", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_SelectDate {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_SelectDate", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_SelectTime {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_SelectTime", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_Button_Content_Today {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_Button_Content_Today", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_AmPmAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_AmPmAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_DayAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_DayAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_HourAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_HourAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_MinuteAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_MinuteAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_MonthAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_MonthAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_SecondAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_SecondAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePicker_ToggleButton_Content_YearAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePicker_ToggleButton_Content_YearAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_Clear {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_Copy {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_Now {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_Now", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_Paste {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_Paste", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_SelectDate {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_SelectDate", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_Button_Content_Today {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_Button_Content_Today", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_AmPmAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_AmPmAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_DayAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_DayAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_HourAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_HourAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_MinuteAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_MinuteAbbreviation", resourceCulture);
            }
        }

        internal static string Controls_DateTimePickerControl_ToggleButton_Content_MonthAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_MonthAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_SecondAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_SecondAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DateTimePickerControl_ToggleButton_Content_YearAbbreviation {
            get {
                return ResourceManager.GetString("Controls_DateTimePickerControl_ToggleButton_Content_YearAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_DbConnectionProviderListWindow_Button_Content_Refresh {
            get {
                return ResourceManager.GetString("Controls_DbConnectionProviderListWindow_Button_Content_Refresh", resourceCulture);
            }
        }
        
        internal static string Controls_DbProviderControl_Button_Content_Change {
            get {
                return ResourceManager.GetString("Controls_DbProviderControl_Button_Content_Change", resourceCulture);
            }
        }
        
        internal static string Controls_DbProviderPicker_Button_Content_Change {
            get {
                return ResourceManager.GetString("Controls_DbProviderPicker_Button_Content_Change", resourceCulture);
            }
        }
        
        internal static string Controls_LogMessageCategoryToggleButton_Text_Debug {
            get {
                return ResourceManager.GetString("Controls_LogMessageCategoryToggleButton_Text_Debug", resourceCulture);
            }
        }
        
        internal static string Controls_LogMessageCategoryToggleButton_Text_Error {
            get {
                return ResourceManager.GetString("Controls_LogMessageCategoryToggleButton_Text_Error", resourceCulture);
            }
        }
        
        internal static string Controls_LogMessageCategoryToggleButton_Text_Info {
            get {
                return ResourceManager.GetString("Controls_LogMessageCategoryToggleButton_Text_Info", resourceCulture);
            }
        }
        
        internal static string Controls_LogMessageCategoryToggleButton_Text_Warning {
            get {
                return ResourceManager.GetString("Controls_LogMessageCategoryToggleButton_Text_Warning", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_Add {
            get {
                return ResourceManager.GetString("Controls_LogViewer_Add", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_AreYouSure {
            get {
                return ResourceManager.GetString("Controls_LogViewer_AreYouSure", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_Edit {
            get {
                return ResourceManager.GetString("Controls_LogViewer_Edit", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_Action {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_Action", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_ExpressionType {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_ExpressionType", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_ExpressionValue {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_ExpressionValue", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_ExpressionValueIsRequired {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_ExpressionValueIsRequired", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_FilterName {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_FilterName", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_NameIsRequired {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_NameIsRequired", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterEditor_Target {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterEditor_Target", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterGroupEditor_GroupName {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterGroupEditor_GroupName", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterGroupEditor_LogFilters {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterGroupEditor_LogFilters", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterGroupEditor_NameForTheLogFilterGroupIsRequired {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterGroupEditor_NameForTheLogFilterGroupIsRequired", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_LogFilterGroupEditor_Title {
            get {
                return ResourceManager.GetString("Controls_LogViewer_LogFilterGroupEditor_Title", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_Remove {
            get {
                return ResourceManager.GetString("Controls_LogViewer_Remove", resourceCulture);
            }
        }
        
        internal static string Controls_LogViewer_SelectTypeName {
            get {
                return ResourceManager.GetString("Controls_LogViewer_SelectTypeName", resourceCulture);
            }
        }
        
        internal static string Controls_OpenFolder {
            get {
                return ResourceManager.GetString("Controls_OpenFolder", resourceCulture);
            }
        }
        
        internal static string Controls_TimePickerControl_Button_Content_Clear {
            get {
                return ResourceManager.GetString("Controls_TimePickerControl_Button_Content_Clear", resourceCulture);
            }
        }
        
        internal static string Controls_TimePickerControl_Button_Content_Copy {
            get {
                return ResourceManager.GetString("Controls_TimePickerControl_Button_Content_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_TimePickerControl_Button_Content_Now {
            get {
                return ResourceManager.GetString("Controls_TimePickerControl_Button_Content_Now", resourceCulture);
            }
        }
        
        internal static string Controls_TimePickerControl_Button_Content_Paste {
            get {
                return ResourceManager.GetString("Controls_TimePickerControl_Button_Content_Paste", resourceCulture);
            }
        }
        
        internal static string Controls_TimePickerControl_Button_Content_SelectTime {
            get {
                return ResourceManager.GetString("Controls_TimePickerControl_Button_Content_SelectTime", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanControl_TextBlock_Text_DaysAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanControl_TextBlock_Text_DaysAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanControl_TextBlock_Text_HoursAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanControl_TextBlock_Text_HoursAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanControl_TextBlock_Text_MinutesAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanControl_TextBlock_Text_MinutesAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanControl_TextBlock_Text_SecondsAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanControl_TextBlock_Text_SecondsAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPicker_TextBlock_Text_DaysAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPicker_TextBlock_Text_DaysAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPicker_TextBlock_Text_HoursAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPicker_TextBlock_Text_HoursAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPicker_TextBlock_Text_MinutesAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPicker_TextBlock_Text_MinutesAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPicker_TextBlock_Text_SecondsAbbreviation {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPicker_TextBlock_Text_SecondsAbbreviation", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPickerGeneric_TextBlock_Text_Days {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPickerGeneric_TextBlock_Text_Days", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPickerGeneric_TextBlock_Text_Hours {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPickerGeneric_TextBlock_Text_Hours", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPickerGeneric_TextBlock_Text_Minutes {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPickerGeneric_TextBlock_Text_Minutes", resourceCulture);
            }
        }
        
        internal static string Controls_TimeSpanPickerGeneric_TextBlock_Text_Total {
            get {
                return ResourceManager.GetString("Controls_TimeSpanPickerGeneric_TextBlock_Text_Total", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_CollapseAll {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_CollapseAll", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Copy {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Copy", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Errors {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Errors", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_ExpandAll {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_ExpandAll", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Filter {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Filter", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Misc {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Misc", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Open {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Open", resourceCulture);
            }
        }
        
        internal static string Controls_ValidationContextControl_Warnings {
            get {
                return ResourceManager.GetString("Controls_ValidationContextControl_Warnings", resourceCulture);
            }
        }
    }
}
