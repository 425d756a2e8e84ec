using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class VideoResolution : System.ICloneable {
        public int width = 0;
        public int height = 0;
        public int frameRate = 0;
        public VideoResolution() {}
        public Object Clone() { return new VideoResolution() {width = width, height = height, frameRate = frameRate}; }
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {
                {"width", width}, {"height", height}, {"frameRate", frameRate}
            };
        }
        public static VideoResolution Decode(LightJson.JsonObject json, Agent agent) {
            return new VideoResolution() {
                width = (int) json["width"], height = (int) json["height"], frameRate = (int) json["frameRate"]
            };
        }
    };
}
