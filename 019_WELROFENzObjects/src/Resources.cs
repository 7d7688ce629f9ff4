/*
 * Exposes a long run of image entries from the assembly's resources as static, read-only
 * System.Drawing.Bitmap properties of the internal Resources class. Every getter follows one path:
 * it asks the ResourceManager member for the object stored under a fixed string key, passes the
 * static resourceCulture field as the culture, and casts the result to Bitmap. The getters share
 * only those two members, so a change to resourceCulture affects every property at its next read.
 * No getter caches, checks or transforms the image, and none depends on another being called
 * first.
 */
using System.Drawing;
using System.IO.Compression;

namespace WELROFEN.zObjects
{
    namespace Properties
    {
        /// <summary>
        ///   A strongly-typed resource class, for looking up localized strings, etc.
        /// </summary>
        internal partial class Resources
        {

            /// <summary>
            /// Reads the entry keyed Strikeout_32x32 at the moment of access. If resourceCulture
            /// names a culture whose resources hold a bitmap under that key, the call returns that
            /// bitmap. If the lookup yields null, the cast passes null through, so the property
            /// returns null instead of throwing.
            /// </summary>
            internal static System.Drawing.Bitmap Strikeout_32x32 {
                get {
                    // The key is a separate string literal and is not taken from the property
                    // name. Renaming the property leaves the lookup as it was, while editing the
                    // literal changes which resource entry is read. The literal has to match the
                    // stored entry name as written.
                    object obj = ResourceManager.GetObject("Strikeout_32x32", resourceCulture);
                    // This is a direct cast, not 'as'. A non-null object of another type stored
                    // under this key, such as an icon or a string, raises InvalidCastException
                    // here instead of yielding null, so a wrongly typed entry fails at its first
                    // read.
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Strikeout16np and Strikeout32np form a pair whose names carry a 16 or a 32. The
            /// getter never inspects the image, so its real width and height are whatever the
            /// stored entry has. A caller that needs exact pixels must check the bitmap's Size
            /// itself.
            /// </summary>
            internal static System.Drawing.Bitmap Strikeout16np {
                get {
                    object obj = ResourceManager.GetObject("Strikeout16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Works like Strikeout16np with only the key changed. The two members of a pair do not
            /// share or compare anything, so one entry can be present while the other is absent.
            /// </summary>
            internal static System.Drawing.Bitmap Strikeout32np {
                get {
                    object obj = ResourceManager.GetObject("Strikeout32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// StrikeoutDouble uses the _16x16/_32x32 suffix form, while Strikeout16np uses the
            /// 16np/32np form. Each form is only part of its own key, so code that builds a key
            /// from a base name and a size has to follow the exact form of each entry.
            /// </summary>
            internal static System.Drawing.Bitmap StrikeoutDouble_16x16 {
                get {
                    object obj = ResourceManager.GetObject("StrikeoutDouble_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StrikeoutDouble_32x32 {
                get {
                    object obj = ResourceManager.GetObject("StrikeoutDouble_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// strikethru16 and the other lower-case members keep the key's case exactly as
            /// written. The literal passed to GetObject is the same lower-case text, so a lookup by
            /// name should use this spelling and not a capitalized one.
            /// </summary>
            internal static System.Drawing.Bitmap strikethru16 {
                get {
                    object obj = ResourceManager.GetObject("strikethru16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// style16 differs from styleset16 further down only by the "set" in the middle. Each
            /// name is its own key, so one can be found while the other is missing.
            /// </summary>
            internal static System.Drawing.Bitmap style16 {
                get {
                    object obj = ResourceManager.GetObject("style16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// In this file, each of the Style* properties from StyleBookTitle to StyleTitle has a
            /// single getter whose name carries no size. No second-size key sits beside them here.
            /// </summary>
            internal static System.Drawing.Bitmap StyleBookTitle {
                get {
                    object obj = ResourceManager.GetObject("StyleBookTitle", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// stylechange32 is a lower-case key ending in 32, and its case and digits must match
            /// the stored entry. Like every getter here, it returns whatever object GetObject
            /// finds, cast to Bitmap, with no size check.
            /// </summary>
            internal static System.Drawing.Bitmap stylechange32 {
                get {
                    object obj = ResourceManager.GetObject("stylechange32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleEmphasis {
                get {
                    object obj = ResourceManager.GetObject("StyleEmphasis", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// StyleHeading1 and StyleHeading2 differ only by the trailing digit, in both the
            /// property and the key. Swapping the digits in one literal would make each getter
            /// return the other's image with no error, since nothing ties a key to its property
            /// name.
            /// </summary>
            internal static System.Drawing.Bitmap StyleHeading1 {
                get {
                    object obj = ResourceManager.GetObject("StyleHeading1", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleHeading2 {
                get {
                    object obj = ResourceManager.GetObject("StyleHeading2", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleIntenseEmphasis {
                get {
                    object obj = ResourceManager.GetObject("StyleIntenseEmphasis", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleIntenseQuote {
                get {
                    object obj = ResourceManager.GetObject("StyleIntenseQuote", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Every read calls GetObject again, because no field holds the result. Two reads of
            /// StyleNormal are therefore two lookups, and whether they return the same Bitmap
            /// instance is decided by ResourceManager and not by this getter.
            /// </summary>
            internal static System.Drawing.Bitmap StyleNormal {
                get {
                    object obj = ResourceManager.GetObject("StyleNormal", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleQuote {
                get {
                    object obj = ResourceManager.GetObject("StyleQuote", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The culture argument is the shared static resourceCulture, so styleset16 resolves
            /// against the same culture as every other getter in the class. No getter takes its own
            /// culture.
            /// </summary>
            internal static System.Drawing.Bitmap styleset16 {
                get {
                    object obj = ResourceManager.GetObject("styleset16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleStrong {
                get {
                    object obj = ResourceManager.GetObject("StyleStrong", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleSubtitle {
                get {
                    object obj = ResourceManager.GetObject("StyleSubtitle", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleSubtleReference {
                get {
                    object obj = ResourceManager.GetObject("StyleSubtleReference", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap StyleTitle {
                get {
                    object obj = ResourceManager.GetObject("StyleTitle", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// subindex16 here and superindex16 further down are separate keys, each read on its
            /// own. Failing to find one does not affect the other, because each getter makes its
            /// own lookup.
            /// </summary>
            internal static System.Drawing.Bitmap subindex16 {
                get {
                    object obj = ResourceManager.GetObject("subindex16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Reading Subreport_16x16 calls GetObject with the key Subreport_16x16 and the current
            /// resourceCulture value, receives an object, and returns it cast to Bitmap.
            /// Subreport_32x32 below repeats the same three steps with only the key changed.
            /// </summary>
            internal static System.Drawing.Bitmap Subreport_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Subreport_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Subreport_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Subreport_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Subscript_16x16 and Superscript_16x16 further down are read the same way. Each
            /// property maps to exactly one key literal, and in this file no two getters share a
            /// key.
            /// </summary>
            internal static System.Drawing.Bitmap Subscript_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Subscript_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Subscript_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Subscript_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Getters with the np suffix, such as SubtractSelection16np, make exactly the same
            /// call as the _16x16 ones. The suffix changes nothing but the key string passed to
            /// GetObject.
            /// </summary>
            internal static System.Drawing.Bitmap SubtractSelection16np {
                get {
                    object obj = ResourceManager.GetObject("SubtractSelection16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap SubtractSelection32np {
                get {
                    object obj = ResourceManager.GetObject("SubtractSelection32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// A missing Suggestion_16x16 entry does not show up until this property is read.
            /// Nothing runs at type load to check that the keys exist.
            /// </summary>
            internal static System.Drawing.Bitmap Suggestion_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Suggestion_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Suggestion_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Suggestion_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Summary_16x16 and Summary_32x32 are a matched pair by name only. The getters return
            /// whatever each key holds, so the two images need not actually differ in size.
            /// </summary>
            internal static System.Drawing.Bitmap Summary_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Summary_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Summary_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Summary_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The key Sun_UVWarning16np has an underscore in the middle and ends in np. Every
            /// character, including the underscore and the mixed case, is part of the key that
            /// GetObject must match.
            /// </summary>
            internal static System.Drawing.Bitmap Sun_UVWarning16np {
                get {
                    object obj = ResourceManager.GetObject("Sun_UVWarning16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Sun_UVWarning32np {
                get {
                    object obj = ResourceManager.GetObject("Sun_UVWarning32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Sun16np and Sun_UVWarning16np share a prefix but are distinct keys. GetObject
            /// matches the whole name, so reading Sun16np never returns the warning image.
            /// </summary>
            internal static System.Drawing.Bitmap Sun16np {
                get {
                    object obj = ResourceManager.GetObject("Sun16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Sun32np {
                get {
                    object obj = ResourceManager.GetObject("Sun32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// superindex16 pairs by name with subindex16 and follows the same single lookup and
            /// cast. A wrong type stored under either key makes only that property throw.
            /// </summary>
            internal static System.Drawing.Bitmap superindex16 {
                get {
                    object obj = ResourceManager.GetObject("superindex16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Superscript_16x16 and Superscript_32x32 repeat the GetObject-then-cast pattern.
            /// Nothing checks which of the two a caller picks.
            /// </summary>
            internal static System.Drawing.Bitmap Superscript_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Superscript_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Superscript_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Superscript_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The key literal reads Sutotal_16x16, the same as the property name. A lookup
            /// succeeds only if the stored entry uses that same spelling.
            /// </summary>
            internal static System.Drawing.Bitmap Sutotal_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Sutotal_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Sutotal_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Sutotal_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The SW prefix is upper case in both the property and the key. Like every key here,
            /// it has to match the stored entry exactly.
            /// </summary>
            internal static System.Drawing.Bitmap SWArrow16np {
                get {
                    object obj = ResourceManager.GetObject("SWArrow16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap SWArrow32np {
                get {
                    object obj = ResourceManager.GetObject("SWArrow32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// SwitchRowColumn_16x16 has no logic beyond the lookup. If resourceCulture is changed
            /// between two reads, the second read can return an image from a different culture's
            /// resources.
            /// </summary>
            internal static System.Drawing.Bitmap SwitchRowColumn_16x16 {
                get {
                    object obj = ResourceManager.GetObject("SwitchRowColumn_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap SwitchRowColumn_32x32 {
                get {
                    object obj = ResourceManager.GetObject("SwitchRowColumn_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// SwitchTimeScalesTo_16x16 holds no state of its own. It depends only on the
            /// ResourceManager member and resourceCulture at the moment of the call.
            /// </summary>
            internal static System.Drawing.Bitmap SwitchTimeScalesTo_16x16 {
                get {
                    object obj = ResourceManager.GetObject("SwitchTimeScalesTo_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap SwitchTimeScalesTo_32x32 {
                get {
                    object obj = ResourceManager.GetObject("SwitchTimeScalesTo_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Table_16x16, TableLayout_16x16 and TableOfContent_16x16 share the prefix Table but
            /// are separate keys. Because GetObject matches the whole name, Table_16x16 never
            /// resolves to either of the longer entries.
            /// </summary>
            internal static System.Drawing.Bitmap Table_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Table_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Table_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Table_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TableLayout_16x16 and TableLayout_32x32 follow the same pattern. Adding another size
            /// means adding a getter with its own literal, since no getter takes a size argument.
            /// </summary>
            internal static System.Drawing.Bitmap TableLayout_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TableLayout_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TableLayout_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TableLayout_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The key is spelled TableOfContent, matching the property name. The lookup depends
            /// only on this literal, so the two must be kept in step by hand.
            /// </summary>
            internal static System.Drawing.Bitmap TableOfContent_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TableOfContent_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TableOfContent_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TableOfContent_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Tag_16x16 returns null if its entry is absent. Any caller that uses the result for
            /// drawing must be prepared for that null.
            /// </summary>
            internal static System.Drawing.Bitmap Tag_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Tag_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Tag_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Tag_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Task_16x16, TaskDone16np, TaskList16np and Tasks16np are four unrelated keys that
            /// share a prefix. Each getter reads only its own entry.
            /// </summary>
            internal static System.Drawing.Bitmap Task_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Task_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Task_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Task_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TaskDone16np {
                get {
                    object obj = ResourceManager.GetObject("TaskDone16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TaskDone32np {
                get {
                    object obj = ResourceManager.GetObject("TaskDone32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TaskList16np {
                get {
                    object obj = ResourceManager.GetObject("TaskList16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TaskList32np {
                get {
                    object obj = ResourceManager.GetObject("TaskList32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Tasks16np, with an s, and Task_16x16 differ in more than their suffix. Mixing them
            /// up in a key literal points the getter at a different image without any error.
            /// </summary>
            internal static System.Drawing.Bitmap Tasks16np {
                get {
                    object obj = ResourceManager.GetObject("Tasks16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Tasks32np {
                get {
                    object obj = ResourceManager.GetObject("Tasks32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Team_16x16 and Team_32x32 follow the same single-call pattern. No exception handling
            /// is present, so any exception from GetObject or from the cast reaches the caller.
            /// </summary>
            internal static System.Drawing.Bitmap Team_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Team_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Team_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Team_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Technology_16x16 makes one GetObject call and one cast. The property has no setter,
            /// so callers can only read the stored image.
            /// </summary>
            internal static System.Drawing.Bitmap Technology_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Technology_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Technology_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Technology_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Telephone16np and Telephone32np use the np suffix form. Lookups are otherwise
            /// identical to the _16x16 getters.
            /// </summary>
            internal static System.Drawing.Bitmap Telephone16np {
                get {
                    object obj = ResourceManager.GetObject("Telephone16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Telephone32np {
                get {
                    object obj = ResourceManager.GetObject("Telephone32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Template_16x16 and Template_32x32 each hold their own literal. Changing the
            /// resources to rename an entry requires changing the matching literal here as well.
            /// </summary>
            internal static System.Drawing.Bitmap Template_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Template_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Template_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Template_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Text_16x16 and Text2_16x16 differ only by the 2. They are separate keys, so each can
            /// hold a different image and either can be missing on its own.
            /// </summary>
            internal static System.Drawing.Bitmap Text_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Text_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Text_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Text_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Text2_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Text2_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Text2_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Text2_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The four lower-case textalign getters (center, justify, left, right) each read one
            /// key ending in 16. Their literals keep the lower-case form of the property names.
            /// </summary>
            internal static System.Drawing.Bitmap textaligncenter16 {
                get {
                    object obj = ResourceManager.GetObject("textaligncenter16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap textalignjustify16 {
                get {
                    object obj = ResourceManager.GetObject("textalignjustify16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap textalignleft16 {
                get {
                    object obj = ResourceManager.GetObject("textalignleft16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap textalignright16 {
                get {
                    object obj = ResourceManager.GetObject("textalignright16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TextBox_16x16 and TextBox2_16x16 below mirror the Text and Text2 pair: same prefix,
            /// separate keys, independent lookups.
            /// </summary>
            internal static System.Drawing.Bitmap TextBox_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TextBox_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TextBox_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TextBox_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TextBox2_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TextBox2_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TextBox2_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TextBox2_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TextDocument16np and TextDocument32np use the np form. Each read is one GetObject
            /// call followed by the Bitmap cast.
            /// </summary>
            internal static System.Drawing.Bitmap TextDocument16np {
                get {
                    object obj = ResourceManager.GetObject("TextDocument16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TextDocument32np {
                get {
                    object obj = ResourceManager.GetObject("TextDocument32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TextThatContains_16x16 returns the entry stored under exactly this long name. A
            /// stored entry with any other spelling yields null here.
            /// </summary>
            internal static System.Drawing.Bitmap TextThatContains_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TextThatContains_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TextThatContains_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TextThatContains_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// themefont is all lower case and carries no size. Only this exact key is read, and no
            /// fallback key is tried if it is missing.
            /// </summary>
            internal static System.Drawing.Bitmap themefont {
                get {
                    object obj = ResourceManager.GetObject("themefont", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Through_16x16 and Tight_16x16 below are independent lookups. Reading one does not
            /// load or check the other.
            /// </summary>
            internal static System.Drawing.Bitmap Through_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Through_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Through_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Through_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Tight_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Tight_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Tight_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Tight_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Tile16np, TileHorizontally16np and TileVertically16np share the prefix Tile. The
            /// full key decides the match, so the three never stand in for one another.
            /// </summary>
            internal static System.Drawing.Bitmap Tile16np {
                get {
                    object obj = ResourceManager.GetObject("Tile16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Tile32np {
                get {
                    object obj = ResourceManager.GetObject("Tile32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TileHorizontally16np {
                get {
                    object obj = ResourceManager.GetObject("TileHorizontally16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TileHorizontally32np {
                get {
                    object obj = ResourceManager.GetObject("TileHorizontally32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TileVertically16np {
                get {
                    object obj = ResourceManager.GetObject("TileVertically16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TileVertically32np {
                get {
                    object obj = ResourceManager.GetObject("TileVertically32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Time_16x16 and Time2_16x16 further down differ only by the 2, like the Text and
            /// TextBox pairs. Each returns its own entry.
            /// </summary>
            internal static System.Drawing.Bitmap Time_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Time_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Time_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Time_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Time2_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Time2_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Time2_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Time2_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TimeLineView_16x16 and TimeLineView_32x32 follow the same pattern as the rest. The
            /// culture used is whatever resourceCulture holds at the time of the read.
            /// </summary>
            internal static System.Drawing.Bitmap TimeLineView_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TimeLineView_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TimeLineView_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TimeLineView_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Today_16x16 performs a fresh lookup on each access, so a changed resourceCulture is
            /// seen at the next read without resetting anything.
            /// </summary>
            internal static System.Drawing.Bitmap Today_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Today_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Today_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Today_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// ToggleWhitespace16np and ToggleWhitespace32np are a name-based pair in the np form.
            /// Their sizes are not checked here.
            /// </summary>
            internal static System.Drawing.Bitmap ToggleWhitespace16np {
                get {
                    object obj = ResourceManager.GetObject("ToggleWhitespace16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap ToggleWhitespace32np {
                get {
                    object obj = ResourceManager.GetObject("ToggleWhitespace32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Top_16x16, Top16np and Top10Items_16x16 are three distinct keys that all start with
            /// Top. The underscore, the np suffix and the 10 each make a different key.
            /// </summary>
            internal static System.Drawing.Bitmap Top_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Top_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Top_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Top_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The digits in Top10Items are part of the name and do not mean a size. The size
            /// appears only in the _16x16 or _32x32 ending of the key.
            /// </summary>
            internal static System.Drawing.Bitmap Top10Items_16x16 {
                get {
                    object obj = ResourceManager.GetObject("Top10Items_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Top10Items_32x32 {
                get {
                    object obj = ResourceManager.GetObject("Top10Items_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Top16np {
                get {
                    object obj = ResourceManager.GetObject("Top16np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap Top32np {
                get {
                    object obj = ResourceManager.GetObject("Top32np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The key literal is TopAndButtom_16x16, the same as the property name. The stored
            /// entry must carry that exact spelling for the lookup to succeed.
            /// </summary>
            internal static System.Drawing.Bitmap TopAndButtom_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopAndButtom_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopAndButtom_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopAndButtom_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TopBottomRules_16x16 and TopAndButtom_16x16 are unrelated keys. Reading one never
            /// returns the other's image.
            /// </summary>
            internal static System.Drawing.Bitmap TopBottomRules_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopBottomRules_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopBottomRules_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopBottomRules_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The TopCenter, TopLeft and TopRight blocks each combine Horizontal or Vertical with
            /// Inside or Outside in two sizes, giving 24 getters across the three blocks.
            /// Neighbouring keys differ by a single word, so a copied getter needs that word edited
            /// in both the property name and the literal.
            /// </summary>
            internal static System.Drawing.Bitmap TopCenterHorizontalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterHorizontalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterHorizontalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterHorizontalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterHorizontalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterHorizontalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterHorizontalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterHorizontalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterVerticalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterVerticalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterVerticalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterVerticalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterVerticalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterVerticalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopCenterVerticalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopCenterVerticalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TopDown_16x16 sits between the TopCenter and TopLeft blocks but follows the same
            /// lookup and cast. It has no link to those layout keys.
            /// </summary>
            internal static System.Drawing.Bitmap TopDown_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopDown_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopDown_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopDown_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// TopLeftHorizontalInside_16x16 follows the same four-way naming as the TopCenter
            /// block. Only the Left in the key separates it from its TopCenter counterpart.
            /// </summary>
            internal static System.Drawing.Bitmap TopLeftHorizontalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftHorizontalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftHorizontalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftHorizontalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftHorizontalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftHorizontalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftHorizontalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftHorizontalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftVerticalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftVerticalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftVerticalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftVerticalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftVerticalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftVerticalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopLeftVerticalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopLeftVerticalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// The TopRight block completes the set of position variants. Each of its eight getters
            /// reads a key that differs from its TopLeft counterpart only in Right.
            /// </summary>
            internal static System.Drawing.Bitmap TopRightHorizontalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopRightHorizontalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightHorizontalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopRightHorizontalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightHorizontalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopRightHorizontalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightHorizontalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopRightHorizontalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightVerticalInside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopRightVerticalInside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightVerticalInside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopRightVerticalInside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightVerticalOutside_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TopRightVerticalOutside_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            internal static System.Drawing.Bitmap TopRightVerticalOutside_32x32 {
                get {
                    object obj = ResourceManager.GetObject("TopRightVerticalOutside_32x32", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

            /// <summary>
            /// Reads the fixed key TouchMode_16x16 with the same GetObject-and-cast steps as every
            /// getter above. A caller that wants another size needs a property with its own key,
            /// because this key cannot be changed at run time.
            /// </summary>
            internal static System.Drawing.Bitmap TouchMode_16x16 {
                get {
                    object obj = ResourceManager.GetObject("TouchMode_16x16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }

        }
    }
}
