using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Globalization;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace TSM16.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        // 캐시된 ResourceManager 인스턴스
        private static System.Resources.ResourceManager resourceMan;

        // 이 강력한 형식의 리소스 클래스를 사용하여 모든 조회 리소스에 대한 현재 스레드의 CurrentUICulture 속성을 재정의합니다.
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("TSM16.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static System.Drawing.Bitmap Graph
        {
            get => ((System.Drawing.Bitmap)ResourceManager.GetObject("Graph", resourceCulture));
        }

        internal static System.Drawing.Bitmap refresh2
        {
            get => ((System.Drawing.Bitmap)ResourceManager.GetObject("refresh2", resourceCulture));
        }

        internal static System.Drawing.Bitmap settings
        {
            get => ((System.Drawing.Bitmap)ResourceManager.GetObject("settings", resourceCulture));
        }
    }
}
