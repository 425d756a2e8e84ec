/*
 * Holds the description of one USB device attached to the appliance as seven public fields, and
 * can copy itself, convert itself to a LightJson object and be rebuilt from one. Encode and Decode
 * use the same seven key names, so an encoded device decodes back to equal field values. Decode
 * never reads its agent argument.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.usb {
    public class UsbDevice_3_0_0 : System.ICloneable {
        public int portNumber = 0;                   
        public int bus = 0;                   
        public int device = 0;                   
        public int vendorId = 0;                   
        public int productId = 0;                   
        public string manufacturer = "";
        public string product = "";

        public UsbDevice_3_0_0() {
        }

        /// <summary>
        /// A memberwise copy is enough here: every field is an int or an immutable string, so
        /// changing the copy never changes the original.
        /// </summary>
        public object Clone() {
            return new UsbDevice_3_0_0() {
                portNumber = portNumber,
                bus = bus,
                device = device,
                vendorId = vendorId,
                productId = productId,
                manufacturer = manufacturer,
                product = product,
            };
        }

        /// <summary>
        /// Each int field becomes a JSON number and each string field becomes a JSON string, stored
        /// under its field's exact name.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject() {
                ["portNumber"] = portNumber,
                ["bus"] = bus,
                ["device"] = device,
                ["vendorId"] = vendorId,
                ["productId"] = productId,
                ["manufacturer"] = manufacturer,
                ["product"] = product,
            };
        }

        /// <summary>
        /// Every key is read by name and cast straight to the field's type, so the input is
        /// expected to carry all seven keys.
        /// </summary>
        public static UsbDevice_3_0_0 Decode(JsonObject json, Agent agent) {
            return new UsbDevice_3_0_0() {
                portNumber = (int) json["portNumber"],
                bus = (int) json["bus"],
                device = (int) json["device"],
                vendorId = (int) json["vendorId"],
                productId = (int) json["productId"],
                manufacturer = (string) json["manufacturer"],
                product = (string) json["product"],
            };
        }
    }
}
