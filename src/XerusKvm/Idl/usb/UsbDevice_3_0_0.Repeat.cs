/*
 * Holds the identifying data of one attached USB device (port, bus and device numbers, vendor and
 * product IDs, descriptive strings) and converts it to and from a flat JSON object. Encode writes
 * each field under its own name, and Decode reads the same keys back. The key spellings in both
 * methods must stay identical for a round trip to rebuild the record.
 */
using LightJson;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.usb
{
    public class UsbDevice_3_0_0 : ICloneable
    {

        public int portNumber = 0;
        public int bus = 0;
        public int device = 0;
        public int vendorId = 0;
        public int productId = 0;
        public string manufacturer = "";
        public string product = "";


        public UsbDevice_3_0_0()
        {
        }


        /// <summary>
        /// Copies each field into a new object. The two strings end up shared between original and
        /// copy, which is harmless because .NET strings are immutable.
        /// </summary>
        public Object Clone()
        {
            Object target = new UsbDevice_3_0_0
            {
                portNumber = portNumber,
                bus = bus,
                device = device,
                vendorId = vendorId,
                productId = productId,
                manufacturer = manufacturer,
                product = product,
            };

            return target;
        }


        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();

            json["portNumber"] = this.portNumber;
            json["bus"] = this.bus;
            json["device"] = this.device;
            json["vendorId"] = this.vendorId;
            json["productId"] = this.productId;
            json["manufacturer"] = this.manufacturer;
            json["product"] = this.product;

            return json;
        }


        public static UsbDevice_3_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new UsbDevice_3_0_0
        {
            portNumber = (int)json["portNumber"],
            bus = (int)json["bus"],
            device = (int)json["device"],
            vendorId = (int)json["vendorId"],
            productId = (int)json["productId"],
            manufacturer = (string)json["manufacturer"],
            product = (string)json["product"],
        };
        }

    }
}
