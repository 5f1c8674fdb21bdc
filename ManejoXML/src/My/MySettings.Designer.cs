namespace ManejoXML.My {
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed partial class MySettings : System.Configuration.ApplicationSettingsBase {
        
        private static MySettings defaultInstance = ((MySettings)(System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        public static MySettings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
