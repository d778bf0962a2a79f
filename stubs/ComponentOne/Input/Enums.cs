// Stand-in for ComponentOne's C1.Win.C1Input: the enums the project's designers and code use.
using System;

namespace C1.Win.C1Input
{
    // How a value is turned into text. CustomFormat (2) and ShortDate (18) keep the numbers that
    // designers write as casts.
    public enum FormatTypeEnum
    {
        GeneralNumber = 1,
        CustomFormat = 2,
        Numeric = 3,
        NumericCustom = 4,
        NumericMask = 5,
        Integer = 6,
        FixedPoint = 7,
        Float = 8,
        UserDefined = 9,
        FormattedText = 10,
        CustomStandard = 11,
        DateTime = 12,
        DateTimeCustom = 13,
        CustomDateTime = 14,
        DateTimeDisplay = 15,
        DateTimeTemplate = 16,
        GeneralDate = 17,
        ShortDate = 18,
        LongDate = 19,
        ShortTime = 20,
        LongTime = 21,
        ShortDateTime = 22,
        ShortDateLongTime = 23,
        MonthDayYearShortTime = 24,
    }

    // Which settings a DisplayFormat/EditFormat takes from its control instead of its own.
    // The stand-in acts on CustomFormat, FormatType, NullText and EmptyAsNull; the other members are
    // kept for the designers (216 = NullText|EmptyAsNull|TrimStart|TrimEnd, 218 = that|FormatType).
    [Flags]
    public enum FormatInfoInheritFlags : long
    {
        CustomFormat = 1L << 0,
        FormatType = 1L << 1,
        NullText = 1L << 3,
        EmptyAsNull = 1L << 4,
        TrimStart = 1L << 6,
        TrimEnd = 1L << 7,
        Default = CustomFormat | FormatType | NullText | EmptyAsNull | TrimStart | TrimEnd,
        Trim = TrimStart | TrimEnd,
        Trimming = TrimStart | TrimEnd,
        DisplayFormatInfo = 1L << 2,
        EditFormatInfo = 1L << 5,
        MaxLength = 1L << 8,
        EditMask = 1L << 9,
        DecimalSeparator = 1L << 10,
        GroupSeparator = 1L << 11,
        ThousandsSeparator = 1L << 12,
        DecimalPlaces = 1L << 13,
        RoundToDecimalPlace = 1L << 14,
        NegativeSign = 1L << 15,
        NegativeInRed = 1L << 16,
        NegativeLabelMask = 1L << 17,
        CurrencySymbol = 1L << 18,
        ShowCurrencySymbol = 1L << 19,
        PercentSymbol = 1L << 20,
        Prefix = 1L << 21,
        Suffix = 1L << 22,
        DateTimeFormat = 1L << 23,
        DateFormat = 1L << 24,
        TimeFormat = 1L << 25,
        DateDefaultsMask = 1L << 26,
        TimeDefaultsMask = 1L << 27,
        DateTimeDefaultFormat = 1L << 28,
        DateTimeSynthetic = 1L << 29,
        DateStrings = 1L << 30,
        DayOfWeekNames = 1L << 31,
        CalendarInfo = 1L << 32,
        CalendarWeekRule = 1L << 33,
        Culture = 1L << 34,
        CultureInfo = 1L << 35,
        CurrentCulture = 1L << 36,
        FormatProvider = 1L << 37,
        DigitSubstitution = 1L << 38,
        DigitMarkers = 1L << 39,
        ImeMode = 1L << 40,
        HideSelection = 1L << 41,
        ContextMenu = 1L << 42,
        ShowNullLabel = 1L << 43,
        CustomNullText = 1L << 44,
        EditorNullText = 1L << 45,
        NoneForNullText = 1L << 46,
        AllowNull = 1L << 47,
        EditAllowNull = 1L << 48,
        DisplayAllowNull = 1L << 49,
        DefaultValueInternal = 1L << 50,
        ValueType = 1L << 51,
        DisplayValueType = 1L << 52,
        Localizable = 1L << 53,
        ButtonsAlign = 1L << 54,
        FormatInfoObject = 1L << 55,
        EditFormatPreset = 1L << 56,
        DisplayFormatPreset = 1L << 57,
        EmptyAsMin = 1L << 58,
        AllowNegative = 1L << 59,
        GapChar = 1L << 60,
        MaskDisplay = 1L << 61,
        UpperCasing = 1L << 62,
        EditPercent = DecimalPlaces | PercentSymbol,
        DisplayPercent = DecimalPlaces | PercentSymbol | DisplayFormatInfo,
        EditCurrency = CurrencySymbol | DecimalPlaces,
        DisplayCurrency = CurrencySymbol | ShowCurrencySymbol,
        AllNumericFormatting = DecimalSeparator | GroupSeparator | ThousandsSeparator | DecimalPlaces | NegativeSign,
        AllCulture = Culture | CultureInfo | CurrentCulture | FormatProvider,
        AllDisplayByType = DisplayFormatInfo | DisplayValueType,
        NumMaskNoSep = EditMask | GroupSeparator,
        EditFormat = EditFormatInfo | EditMask,
        FormatSpecifier = CustomFormat | FormatType,
        EnumPreset = EditFormatPreset | DisplayFormatPreset,
        EnumPlacement = ButtonsAlign | DisplayFormatPreset,
        TrueFalsePreset = DisplayFormatPreset | ValueType,
        PanelImage = ButtonsAlign | FormatInfoObject,
        ControlType = ValueType | FormatInfoObject,
        Compatible = Localizable | DefaultValueInternal,
        CaseSensitive = UpperCasing | Localizable,
        Classic = Compatible | ContextMenu,
        BoundsType = DefaultValueInternal | ValueType | EmptyAsMin,
        DoubleFallback = DecimalPlaces | RoundToDecimalPlace,
        Spin = ButtonsAlign | AllowNegative,
        MinValue = EmptyAsMin | AllowNegative,
        MaxValue = EmptyAsMin | AllowNull,
    }

    public enum VerticalAlignEnum { Top = 0, Center = 1, Middle = 2, Bottom = 3 }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, UpDown = 1, DropDown = 2 }

    public enum UpDownButtonAlignment { Left = 0, LeftRight = 1 }

    /// <summary>
    /// Only System is defined in this stub, whereas ComponentOne's VisualStyle also lists
    /// Office-style themes, so designer code here can name no other style.
    /// </summary>
    public enum VisualStyle { System = 0 }
}
