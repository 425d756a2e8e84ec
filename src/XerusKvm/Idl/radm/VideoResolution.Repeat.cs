/*
 * Value object describing a video mode by width, height and frame rate, converted to and from
 * LightJson objects with one member per field.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using TypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
/// This type corresponds to IDL struct VideoResolution
public class VideoResolution : ICloneable
{
    public VideoResolution() {}
    public object Clone() {
        // All three fields are ints, so the clone is fully independent of the original.
        VideoResolution result = new VideoResolution();
        result.width = width;
        result.height = height;
        result.frameRate = frameRate;
        return result;
    }
    public JsonObject Encode() {
        JsonObject json = new JsonObject();
        // JSON numbers are doubles, so each int is widened on encode and cast back to int on
        // decode; for example, 1920 travels as 1920.0.
        json["width"] = (double)width;
        json["height"] = (double)height;
        json["frameRate"] = (double)frameRate;
        return json;
    }
    public static VideoResolution Decode(JsonObject json, Agent agent) {
        VideoResolution result = new VideoResolution();
        result.width = (int)json["width"];
        result.height = (int)json["height"];
        result.frameRate = (int)json["frameRate"];
        return result;
    }
    public int width = 0;
    public int height = 0;
    public int frameRate = 0;
};

} // com.jalsarix.xeruskvm.idl.radm
