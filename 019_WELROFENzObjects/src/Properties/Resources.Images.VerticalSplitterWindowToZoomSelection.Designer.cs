namespace WELROFEN.zObjects.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap VerticalSplitterWindow16np {
            get {
                object obj = ResourceManager.GetObject("VerticalSplitterWindow16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap VerticalSplitterWindow32np {
            get {
                object obj = ResourceManager.GetObject("VerticalSplitterWindow32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Video_16x16 {
            get {
                object obj = ResourceManager.GetObject("Video_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Video_32x32 {
            get {
                object obj = ResourceManager.GetObject("Video_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap VideoContent_16x16 {
            get {
                object obj = ResourceManager.GetObject("VideoContent_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap VideoContent_32x32 {
            get {
                object obj = ResourceManager.GetObject("VideoContent_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap View16np {
            get {
                object obj = ResourceManager.GetObject("View16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap View32np {
            get {
                object obj = ResourceManager.GetObject("View32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDatabase16np {
            get {
                object obj = ResourceManager.GetObject("ViewDatabase16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDatabase32np {
            get {
                object obj = ResourceManager.GetObject("ViewDatabase32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDetails16np {
            get {
                object obj = ResourceManager.GetObject("ViewDetails16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDetails32np {
            get {
                object obj = ResourceManager.GetObject("ViewDetails32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocument116np {
            get {
                object obj = ResourceManager.GetObject("ViewDocument116np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocument132np {
            get {
                object obj = ResourceManager.GetObject("ViewDocument132np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocument216np {
            get {
                object obj = ResourceManager.GetObject("ViewDocument216np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocument232np {
            get {
                object obj = ResourceManager.GetObject("ViewDocument232np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocuments16np {
            get {
                object obj = ResourceManager.GetObject("ViewDocuments16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDocuments32np {
            get {
                object obj = ResourceManager.GetObject("ViewDocuments32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFolder16np {
            get {
                object obj = ResourceManager.GetObject("ViewFolder16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFolder32np {
            get {
                object obj = ResourceManager.GetObject("ViewFolder32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewIcons16np {
            get {
                object obj = ResourceManager.GetObject("ViewIcons16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewIcons32np {
            get {
                object obj = ResourceManager.GetObject("ViewIcons32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewList16np {
            get {
                object obj = ResourceManager.GetObject("ViewList16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewList32np {
            get {
                object obj = ResourceManager.GetObject("ViewList32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewOnWeb_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewOnWeb_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewOnWeb_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewOnWeb_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser116np {
            get {
                object obj = ResourceManager.GetObject("ViewUser116np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser132np {
            get {
                object obj = ResourceManager.GetObject("ViewUser132np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser216np {
            get {
                object obj = ResourceManager.GetObject("ViewUser216np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser232np {
            get {
                object obj = ResourceManager.GetObject("ViewUser232np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser316np {
            get {
                object obj = ResourceManager.GetObject("ViewUser316np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ViewUser332np {
            get {
                object obj = ResourceManager.GetObject("ViewUser332np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Walking_16x16 {
            get {
                object obj = ResourceManager.GetObject("Walking_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Walking_32x32 {
            get {
                object obj = ResourceManager.GetObject("Walking_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Watermark_16x16 {
            get {
                object obj = ResourceManager.GetObject("Watermark_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Watermark_32x32 {
            get {
                object obj = ResourceManager.GetObject("Watermark_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Web_16x16 {
            get {
                object obj = ResourceManager.GetObject("Web_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Web_32x32 {
            get {
                object obj = ResourceManager.GetObject("Web_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WebDocument16np {
            get {
                object obj = ResourceManager.GetObject("WebDocument16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WebDocument32np {
            get {
                object obj = ResourceManager.GetObject("WebDocument32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WebLink16np {
            get {
                object obj = ResourceManager.GetObject("WebLink16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WebLink32np {
            get {
                object obj = ResourceManager.GetObject("WebLink32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeekEnd_16x16 {
            get {
                object obj = ResourceManager.GetObject("WeekEnd_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeekEnd_32x32 {
            get {
                object obj = ResourceManager.GetObject("WeekEnd_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeekView_16x16 {
            get {
                object obj = ResourceManager.GetObject("WeekView_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeekView_32x32 {
            get {
                object obj = ResourceManager.GetObject("WeekView_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeightedPies_16x16 {
            get {
                object obj = ResourceManager.GetObject("WeightedPies_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WeightedPies_32x32 {
            get {
                object obj = ResourceManager.GetObject("WeightedPies_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteCoatFemale16np {
            get {
                object obj = ResourceManager.GetObject("WhiteCoatFemale16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteCoatFemale32np {
            get {
                object obj = ResourceManager.GetObject("WhiteCoatFemale32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteCoatMale16np {
            get {
                object obj = ResourceManager.GetObject("WhiteCoatMale16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteCoatMale32np {
            get {
                object obj = ResourceManager.GetObject("WhiteCoatMale32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("WhiteGreen_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteGreen_32x32 {
            get {
                object obj = ResourceManager.GetObject("WhiteGreen_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteRed_16x16 {
            get {
                object obj = ResourceManager.GetObject("WhiteRed_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WhiteRed_32x32 {
            get {
                object obj = ResourceManager.GetObject("WhiteRed_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Window16np {
            get {
                object obj = ResourceManager.GetObject("Window16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Window32np {
            get {
                object obj = ResourceManager.GetObject("Window32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Windows_16x16 {
            get {
                object obj = ResourceManager.GetObject("Windows_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Windows_32x32 {
            get {
                object obj = ResourceManager.GetObject("Windows_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomCenter_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomCenter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomCenter_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomCenter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomLeft_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomLeft_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomLeft_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomLeft_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomRight_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomRight_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_BottomRight_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_BottomRight_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterCenter_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterCenter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterCenter_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterCenter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterLeft_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterLeft_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterLeft_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterLeft_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterRight_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterRight_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_CenterRight_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_CenterRight_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopCenter_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopCenter_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopCenter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopLeft_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopLeft_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopLeft_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopLeft_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopRight_16x16 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopRight_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WithTextWrapping_TopRight_32x32 {
            get {
                object obj = ResourceManager.GetObject("WithTextWrapping_TopRight_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Wizard_16x16 {
            get {
                object obj = ResourceManager.GetObject("Wizard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Wizard_32x32 {
            get {
                object obj = ResourceManager.GetObject("Wizard_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Wizard16np {
            get {
                object obj = ResourceManager.GetObject("Wizard16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Wizard32np {
            get {
                object obj = ResourceManager.GetObject("Wizard32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap word2003doc32 {
            get {
                object obj = ResourceManager.GetObject("word2003doc32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap worddocument32 {
            get {
                object obj = ResourceManager.GetObject("worddocument32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap wordtemplate32 {
            get {
                object obj = ResourceManager.GetObject("wordtemplate32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WordWrap_16x16 {
            get {
                object obj = ResourceManager.GetObject("WordWrap_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WordWrap_32x32 {
            get {
                object obj = ResourceManager.GetObject("WordWrap_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowHorizArrowsGreen16np {
            get {
                object obj = ResourceManager.GetObject("WorkflowHorizArrowsGreen16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowHorizArrowsGreen32np {
            get {
                object obj = ResourceManager.GetObject("WorkflowHorizArrowsGreen32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowHorizArrowsMulti16np {
            get {
                object obj = ResourceManager.GetObject("WorkflowHorizArrowsMulti16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowHorizArrowsMulti32np {
            get {
                object obj = ResourceManager.GetObject("WorkflowHorizArrowsMulti32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowVertArrowsGreen16np {
            get {
                object obj = ResourceManager.GetObject("WorkflowVertArrowsGreen16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowVertArrowsGreen32np {
            get {
                object obj = ResourceManager.GetObject("WorkflowVertArrowsGreen32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowVertArrowsMulti16np {
            get {
                object obj = ResourceManager.GetObject("WorkflowVertArrowsMulti16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkflowVertArrowsMulti32np {
            get {
                object obj = ResourceManager.GetObject("WorkflowVertArrowsMulti32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkWeekView_16x16 {
            get {
                object obj = ResourceManager.GetObject("WorkWeekView_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorkWeekView_32x32 {
            get {
                object obj = ResourceManager.GetObject("WorkWeekView_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorldWideWeb16np {
            get {
                object obj = ResourceManager.GetObject("WorldWideWeb16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WorldWideWeb32np {
            get {
                object obj = ResourceManager.GetObject("WorldWideWeb32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WrapText_16x16 {
            get {
                object obj = ResourceManager.GetObject("WrapText_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WrapText_32x32 {
            get {
                object obj = ResourceManager.GetObject("WrapText_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WrapText2_16x16 {
            get {
                object obj = ResourceManager.GetObject("WrapText2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WrapText2_32x32 {
            get {
                object obj = ResourceManager.GetObject("WrapText2_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap YellowGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("YellowGreen_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap YellowGreen_32x32 {
            get {
                object obj = ResourceManager.GetObject("YellowGreen_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Yen16np {
            get {
                object obj = ResourceManager.GetObject("Yen16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Yen32np {
            get {
                object obj = ResourceManager.GetObject("Yen32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap YouTube_16x16 {
            get {
                object obj = ResourceManager.GetObject("YouTube_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap YouTube_32x32 {
            get {
                object obj = ResourceManager.GetObject("YouTube_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZipCode_16x16 {
            get {
                object obj = ResourceManager.GetObject("ZipCode_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZipCode_32x32 {
            get {
                object obj = ResourceManager.GetObject("ZipCode_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom_16x16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom_32x32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom100_16x16 {
            get {
                object obj = ResourceManager.GetObject("Zoom100_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom100_32x32 {
            get {
                object obj = ResourceManager.GetObject("Zoom100_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom100Percent16np {
            get {
                object obj = ResourceManager.GetObject("Zoom100Percent16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom100Percent32np {
            get {
                object obj = ResourceManager.GetObject("Zoom100Percent32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom2_16x16 {
            get {
                object obj = ResourceManager.GetObject("Zoom2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom2_32x32 {
            get {
                object obj = ResourceManager.GetObject("Zoom2_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomDocument16np {
            get {
                object obj = ResourceManager.GetObject("ZoomDocument16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomDocument32np {
            get {
                object obj = ResourceManager.GetObject("ZoomDocument32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomIn_16x16 {
            get {
                object obj = ResourceManager.GetObject("ZoomIn_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomIn_32x32 {
            get {
                object obj = ResourceManager.GetObject("ZoomIn_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomIn16np {
            get {
                object obj = ResourceManager.GetObject("ZoomIn16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomIn32np {
            get {
                object obj = ResourceManager.GetObject("ZoomIn32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut_16x16 {
            get {
                object obj = ResourceManager.GetObject("ZoomOut_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut_32x32 {
            get {
                object obj = ResourceManager.GetObject("ZoomOut_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut16np {
            get {
                object obj = ResourceManager.GetObject("ZoomOut16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut32np {
            get {
                object obj = ResourceManager.GetObject("ZoomOut32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomSelection16np {
            get {
                object obj = ResourceManager.GetObject("ZoomSelection16np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomSelection32np {
            get {
                object obj = ResourceManager.GetObject("ZoomSelection32np", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
