namespace YahooMessanger_Smileys.Properties {
    /// <summary>
    ///   یک کلاس منبع قید شده، برای جستجوی رشته های محلی شده و غیره
    /// </summary>
    // این کلاس به صورت خودکار با کلاس StronglyTypedResourceBuilder 
    // که از طریق ابزاری مانند ResGen یا Visual Studio تولید شده است، ایجاد گردیده است.
    // برای اضافه کردن یا حذف یک عضو، فایل .ResX خود را ویرایش و سپس مجددا ResGen را 
    // با گزینه /str اجرا کنید، یا پروژه VS خود را بازسازی نمایید.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   بازگرداندن نمونه ResourceManager کش شده استفاده شده توسط این کلاس.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("YahooMessanger_Smileys.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   برای هر منبع قید شده یک پراپرتی از نوع رشته ای، بازگشت می دهد. 
        ///   با استفاده مجدد از همین ویژگی برای بارگذاری منابع خود. این کار پارامتر CurrentUICulture را برای ResourceManager مشخص می نماید، 
        ///   این پارامتر برای اطلاعات بیشتر باید تنظیم گردد.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _10000000 {
            get {
                object obj = ResourceManager.GetObject("10000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _10600000 {
            get {
                object obj = ResourceManager.GetObject("10600000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _10700000 {
            get {
                object obj = ResourceManager.GetObject("10700000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _10800000 {
            get {
                object obj = ResourceManager.GetObject("10800000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _20000000 {
            get {
                object obj = ResourceManager.GetObject("20000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _40000000 {
            get {
                object obj = ResourceManager.GetObject("40000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _49000000 {
            get {
                object obj = ResourceManager.GetObject("49000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _50000000 {
            get {
                object obj = ResourceManager.GetObject("50000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _50000001 {
            get {
                object obj = ResourceManager.GetObject("50000001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _51000000 {
            get {
                object obj = ResourceManager.GetObject("51000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _52000000 {
            get {
                object obj = ResourceManager.GetObject("52000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _53000000 {
            get {
                object obj = ResourceManager.GetObject("53000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _54000000 {
            get {
                object obj = ResourceManager.GetObject("54000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _55000000 {
            get {
                object obj = ResourceManager.GetObject("55000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _56000000 {
            get {
                object obj = ResourceManager.GetObject("56000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _57000000 {
            get {
                object obj = ResourceManager.GetObject("57000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _58000000 {
            get {
                object obj = ResourceManager.GetObject("58000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _59000000 {
            get {
                object obj = ResourceManager.GetObject("59000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _60000000 {
            get {
                object obj = ResourceManager.GetObject("60000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _60000001 {
            get {
                object obj = ResourceManager.GetObject("60000001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _61000000 {
            get {
                object obj = ResourceManager.GetObject("61000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _62000000 {
            get {
                object obj = ResourceManager.GetObject("62000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _63000000 {
            get {
                object obj = ResourceManager.GetObject("63000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _66000000 {
            get {
                object obj = ResourceManager.GetObject("66000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _67000000 {
            get {
                object obj = ResourceManager.GetObject("67000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _68000000 {
            get {
                object obj = ResourceManager.GetObject("68000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _69000000 {
            get {
                object obj = ResourceManager.GetObject("69000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _70000000 {
            get {
                object obj = ResourceManager.GetObject("70000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _70000001 {
            get {
                object obj = ResourceManager.GetObject("70000001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _71000000 {
            get {
                object obj = ResourceManager.GetObject("71000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _72000000 {
            get {
                object obj = ResourceManager.GetObject("72000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _73000000 {
            get {
                object obj = ResourceManager.GetObject("73000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _74000000 {
            get {
                object obj = ResourceManager.GetObject("74000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _75000000 {
            get {
                object obj = ResourceManager.GetObject("75000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _76000000 {
            get {
                object obj = ResourceManager.GetObject("76000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _77000000 {
            get {
                object obj = ResourceManager.GetObject("77000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _78000000 {
            get {
                object obj = ResourceManager.GetObject("78000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _79000000 {
            get {
                object obj = ResourceManager.GetObject("79000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _80000000 {
            get {
                object obj = ResourceManager.GetObject("80000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap _90000000 {
            get {
                object obj = ResourceManager.GetObject("90000000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک تصویر قید شده از تط به bitmap مشابه.
        /// </summary>
        internal static System.Drawing.Bitmap Yahoo_RenvoVex {
            get {
                object obj = ResourceManager.GetObject("Yahoo_RenvoVex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
