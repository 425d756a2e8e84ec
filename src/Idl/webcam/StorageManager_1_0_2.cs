// Written for the SDK: webcam.StorageManager 1.0.2 with only what the files use (constructors, StaticCast, typeInfo and the upload event that JsonRpc/webcam/StorageManager_1_0_2 encodes and decodes).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class StorageManager_1_0_2 : ObjectProxy {
        public StorageManager_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public StorageManager_1_0_2(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static new StorageManager_1_0_2 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new StorageManager_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static new readonly TypeInfo typeInfo = new TypeInfo("webcam.StorageManager:1.0.2", null);

        public class ImageUploadStartedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.StorageManager_1_0_2.ImageUploadStartedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Webcam_2_0_1 webcam = null;
            public string folderUrl = "";
        }
    }
}
