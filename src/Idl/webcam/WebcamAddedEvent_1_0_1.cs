using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.webcam {
    /// <summary>
    /// IDL data type.
    /// </summary>
    public class WebcamAddedEvent_1_0_1 : WebcamEvent_1_0_1 {

        #region ================================= TYPE INFO =================================
        
        /// <summary>
        /// Type related info for this type/interface
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamAddedEvent:1.0.1", WebcamEvent_1_0_1.typeInfo);
        #endregion
    }

}
