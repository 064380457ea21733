// Stand-in for Mono.Android's Android.Resource: the platform's own resource ids (android.R). The ids the code names keep
// their platform values (Attribute.TextColor, Color.White, Id.Content); the other framework attributes, which the
// stand-in's views read from layouts' android:* attributes, have ids picked by the stand-in. `Framework` (stand-in only)
// gives each id its XML name, the values of framework colours and the names of the framework attributes' enum/flag values.
using System.Collections.Generic;

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Attribute
        {
            public const int TextColor = 16842904;

            // Ids below are the stand-in's own (0x0101F000 upwards), in the order of Framework.Attributes.
            public const int Id = 0x0101F000;
            public const int Tag = 0x0101F001;
            public const int Text = 0x0101F002;
            public const int Hint = 0x0101F003;
            public const int TextSize = 0x0101F004;
            public const int TextStyle = 0x0101F005;
            public const int Visibility = 0x0101F006;
            public const int Enabled = 0x0101F007;
            public const int Clickable = 0x0101F008;
            public const int Focusable = 0x0101F009;
            public const int ContentDescription = 0x0101F00A;
            public const int Background = 0x0101F00B;
            public const int BackgroundTint = 0x0101F00C;
            public const int Foreground = 0x0101F00D;
            public const int Src = 0x0101F00E;
            public const int Tint = 0x0101F00F;
            public const int Alpha = 0x0101F010;
            public const int Elevation = 0x0101F011;
            public const int MinWidth = 0x0101F012;
            public const int MinHeight = 0x0101F013;
            public const int Padding = 0x0101F014;
            public const int PaddingLeft = 0x0101F015;
            public const int PaddingTop = 0x0101F016;
            public const int PaddingRight = 0x0101F017;
            public const int PaddingBottom = 0x0101F018;
            public const int PaddingStart = 0x0101F019;
            public const int PaddingEnd = 0x0101F01A;
            public const int LayoutWidth = 0x0101F01B;
            public const int LayoutHeight = 0x0101F01C;
            public const int LayoutMargin = 0x0101F01D;
            public const int LayoutMarginLeft = 0x0101F01E;
            public const int LayoutMarginTop = 0x0101F01F;
            public const int LayoutMarginRight = 0x0101F020;
            public const int LayoutMarginBottom = 0x0101F021;
            public const int LayoutMarginStart = 0x0101F022;
            public const int LayoutMarginEnd = 0x0101F023;
            public const int LayoutGravity = 0x0101F024;
            public const int LayoutWeight = 0x0101F025;
            public const int Gravity = 0x0101F026;
            public const int Orientation = 0x0101F027;
            public const int MaxLines = 0x0101F028;
            public const int Lines = 0x0101F029;
            public const int SingleLine = 0x0101F02A;
            public const int Ellipsize = 0x0101F02B;
            public const int InputType = 0x0101F02C;
            public const int ImeOptions = 0x0101F02D;
            public const int MaxLength = 0x0101F02E;
            public const int Checked = 0x0101F02F;
            public const int ImportantForAccessibility = 0x0101F030;
            public const int AccessibilityHeading = 0x0101F031;
            public const int ScreenReaderFocusable = 0x0101F032;
            public const int Theme = 0x0101F033;
            public const int Color = 0x0101F034;
            public const int Duration = 0x0101F035;
            public const int ValueFrom = 0x0101F036;
            public const int ValueTo = 0x0101F037;
            public const int ValueType = 0x0101F038;
            public const int StateEnabled = 0x0101F039;
            public const int StatePressed = 0x0101F03A;
            public const int StateFocused = 0x0101F03B;
            public const int StateSelected = 0x0101F03C;
            public const int StateChecked = 0x0101F03D;
            public const int StateActivated = 0x0101F03E;
            public const int FontFamily = 0x0101F03F;
            public const int TextAppearance = 0x0101F040;
            public const int Layout = 0x0101F041;
            public const int Title = 0x0101F042;
            public const int Max = 0x0101F043;
            public const int Progress = 0x0101F044;
            public const int Indeterminate = 0x0101F045;
        }

        public sealed partial class Color
        {
            public const int White = 17170443;
            public const int Black = 0x0106F001;
            public const int Transparent = 0x0106F002;
        }

        public sealed partial class Drawable
        {
        }

        public sealed partial class Id
        {
            public const int Content = 16908290;
        }

        /// <summary>
        /// Stand-in only: what the platform's resource table would know about these ids.
        /// </summary>
        internal static class Framework
        {
            public static readonly (int Id, string Name)[] Attributes =
            {
                (Attribute.TextColor, "textColor"), (Attribute.Id, "id"), (Attribute.Tag, "tag"), (Attribute.Text, "text"),
                (Attribute.Hint, "hint"), (Attribute.TextSize, "textSize"), (Attribute.TextStyle, "textStyle"),
                (Attribute.Visibility, "visibility"), (Attribute.Enabled, "enabled"), (Attribute.Clickable, "clickable"),
                (Attribute.Focusable, "focusable"), (Attribute.ContentDescription, "contentDescription"),
                (Attribute.Background, "background"), (Attribute.BackgroundTint, "backgroundTint"),
                (Attribute.Foreground, "foreground"), (Attribute.Src, "src"), (Attribute.Tint, "tint"),
                (Attribute.Alpha, "alpha"), (Attribute.Elevation, "elevation"), (Attribute.MinWidth, "minWidth"),
                (Attribute.MinHeight, "minHeight"), (Attribute.Padding, "padding"), (Attribute.PaddingLeft, "paddingLeft"),
                (Attribute.PaddingTop, "paddingTop"), (Attribute.PaddingRight, "paddingRight"),
                (Attribute.PaddingBottom, "paddingBottom"), (Attribute.PaddingStart, "paddingStart"),
                (Attribute.PaddingEnd, "paddingEnd"), (Attribute.LayoutWidth, "layout_width"),
                (Attribute.LayoutHeight, "layout_height"), (Attribute.LayoutMargin, "layout_margin"),
                (Attribute.LayoutMarginLeft, "layout_marginLeft"), (Attribute.LayoutMarginTop, "layout_marginTop"),
                (Attribute.LayoutMarginRight, "layout_marginRight"), (Attribute.LayoutMarginBottom, "layout_marginBottom"),
                (Attribute.LayoutMarginStart, "layout_marginStart"), (Attribute.LayoutMarginEnd, "layout_marginEnd"),
                (Attribute.LayoutGravity, "layout_gravity"), (Attribute.LayoutWeight, "layout_weight"),
                (Attribute.Gravity, "gravity"), (Attribute.Orientation, "orientation"), (Attribute.MaxLines, "maxLines"),
                (Attribute.Lines, "lines"), (Attribute.SingleLine, "singleLine"), (Attribute.Ellipsize, "ellipsize"),
                (Attribute.InputType, "inputType"), (Attribute.ImeOptions, "imeOptions"), (Attribute.MaxLength, "maxLength"),
                (Attribute.Checked, "checked"), (Attribute.ImportantForAccessibility, "importantForAccessibility"),
                (Attribute.AccessibilityHeading, "accessibilityHeading"),
                (Attribute.ScreenReaderFocusable, "screenReaderFocusable"), (Attribute.Theme, "theme"),
                (Attribute.Color, "color"), (Attribute.Duration, "duration"), (Attribute.ValueFrom, "valueFrom"),
                (Attribute.ValueTo, "valueTo"), (Attribute.ValueType, "valueType"),
                (Attribute.StateEnabled, "state_enabled"), (Attribute.StatePressed, "state_pressed"),
                (Attribute.StateFocused, "state_focused"), (Attribute.StateSelected, "state_selected"),
                (Attribute.StateChecked, "state_checked"), (Attribute.StateActivated, "state_activated"),
                (Attribute.FontFamily, "fontFamily"), (Attribute.TextAppearance, "textAppearance"),
                (Attribute.Layout, "layout"), (Attribute.Title, "title"), (Attribute.Max, "max"),
                (Attribute.Progress, "progress"), (Attribute.Indeterminate, "indeterminate"),
            };

            public static readonly (int Id, string Name, int Argb)[] Colors =
            {
                (Color.White, "white", unchecked((int)0xFFFFFFFF)),
                (Color.Black, "black", unchecked((int)0xFF000000)),
                (Color.Transparent, "transparent", 0),
            };

            public static readonly (int Id, string Name)[] Ids =
            {
                (Id.Content, "content"),
            };

            /// <summary>The names a framework attribute accepts in XML and the numbers they stand for.</summary>
            public static readonly Dictionary<string, Dictionary<string, int>> Values = new()
            {
                ["visibility"] = new() { ["visible"] = 0, ["invisible"] = 1, ["gone"] = 2 },
                ["orientation"] = new() { ["horizontal"] = 0, ["vertical"] = 1 },
                ["layout_width"] = new() { ["match_parent"] = -1, ["fill_parent"] = -1, ["wrap_content"] = -2 },
                ["layout_height"] = new() { ["match_parent"] = -1, ["fill_parent"] = -1, ["wrap_content"] = -2 },
                ["textStyle"] = new() { ["normal"] = 0, ["bold"] = 1, ["italic"] = 2 },
                ["ellipsize"] = new() { ["none"] = 0, ["start"] = 1, ["middle"] = 2, ["end"] = 3, ["marquee"] = 4 },
                ["importantForAccessibility"] = new() { ["auto"] = 0, ["yes"] = 1, ["no"] = 2, ["noHideDescendants"] = 4 },
                ["valueType"] = new() { ["floatType"] = 0, ["intType"] = 1, ["pathType"] = 2, ["colorType"] = 3 },
                ["gravity"] = Gravities,
                ["layout_gravity"] = Gravities,
                ["imeOptions"] = new()
                {
                    ["normal"] = 0, ["actionUnspecified"] = 0, ["actionNone"] = 1, ["actionGo"] = 2, ["actionSearch"] = 3,
                    ["actionSend"] = 4, ["actionNext"] = 5, ["actionDone"] = 6, ["actionPrevious"] = 7,
                },
                ["inputType"] = new()
                {
                    ["none"] = 0, ["text"] = 0x1, ["textCapCharacters"] = 0x1001, ["textCapWords"] = 0x2001,
                    ["textCapSentences"] = 0x4001, ["textMultiLine"] = 0x20001, ["textEmailAddress"] = 0x21,
                    ["textPassword"] = 0x81, ["textVisiblePassword"] = 0x91, ["number"] = 0x2, ["numberSigned"] = 0x1002,
                    ["numberDecimal"] = 0x2002, ["numberPassword"] = 0x12, ["phone"] = 0x3, ["datetime"] = 0x4,
                },
            };

            /// <summary>
            /// Gravities is a property rather than a field, so Values can use it during static
            /// initialization even though it is declared later. Each read builds a new dictionary,
            /// so gravity and layout_gravity hold separate copies.
            /// </summary>
            private static Dictionary<string, int> Gravities => new()
            {
                ["top"] = 0x30, ["bottom"] = 0x50, ["left"] = 0x03, ["right"] = 0x05, ["center_vertical"] = 0x10,
                ["center_horizontal"] = 0x01, ["center"] = 0x11, ["start"] = 0x00800003, ["end"] = 0x00800005,
                ["fill"] = 0x77, ["fill_horizontal"] = 0x07, ["fill_vertical"] = 0x70,
            };
        }
    }
}
