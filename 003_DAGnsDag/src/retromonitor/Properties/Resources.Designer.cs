using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace retromonitor.Properties {
   /// <summary> Strongly-typed access to the localized strings and templates. </summary>

   [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
   [DebuggerNonUserCode]
   internal class Resources {

      private static ResourceManager resourceMan;
      private static CultureInfo resourceCulture;

      internal Resources() {
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager {
         get {
            if (ReferenceEquals(resourceMan, null)) {
               ResourceManager manager = new ResourceManager("retromonitor.Properties.Resources", typeof(Resources).Assembly);
               resourceMan = manager;
            }
            return resourceMan;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture {
         get { return resourceCulture; }
         set { resourceCulture = value; }
      }

      internal static string BodyTemplate {
         get { return ResourceManager.GetString("BodyTemplate", resourceCulture); }
      }

      internal static string cantConnect {
         get { return ResourceManager.GetString("cantConnect", resourceCulture); }
      }

      internal static string evenClassname {
         get { return ResourceManager.GetString("evenClassname", resourceCulture); }
      }

      internal static string iestyle {
         get { return ResourceManager.GetString("iestyle", resourceCulture); }
      }

      internal static string isLaunching {
         get { return ResourceManager.GetString("isLaunching", resourceCulture); }
      }

      internal static string isNotRunning {
         get { return ResourceManager.GetString("isNotRunning", resourceCulture); }
      }

      internal static string isStopping {
         get { return ResourceManager.GetString("isStopping", resourceCulture); }
      }

      internal static string lowpro {
         get { return ResourceManager.GetString("lowpro", resourceCulture); }
      }

      internal static string monitor {
         get { return ResourceManager.GetString("monitor", resourceCulture); }
      }

      internal static string oddClassname {
         get { return ResourceManager.GetString("oddClassname", resourceCulture); }
      }

      internal static string opDenied {
         get { return ResourceManager.GetString("opDenied", resourceCulture); }
      }

      internal static string poweroffHint {
         get { return ResourceManager.GetString("poweroffHint", resourceCulture); }
      }

      internal static string prototype {
         get { return ResourceManager.GetString("prototype", resourceCulture); }
      }

      internal static string serverInOtherSession {
         get { return ResourceManager.GetString("serverInOtherSession", resourceCulture); }
      }

      internal static string style {
         get { return ResourceManager.GetString("style", resourceCulture); }
      }

      internal static string trTemplate {
         get { return ResourceManager.GetString("trTemplate", resourceCulture); }
      }

      internal static string windowHeight {
         get { return ResourceManager.GetString("windowHeight", resourceCulture); }
      }

      internal static string windowWidth {
         get { return ResourceManager.GetString("windowWidth", resourceCulture); }
      }
   }
}
