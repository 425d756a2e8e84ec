/*
 * Holds three user contact strings, each defaulting to empty, and moves them between objects and
 * LightJson objects. Clone copies them field by field. Encode writes them under keys named after
 * the fields, and Decode reads the same keys back, so decoding an encoded object restores all
 * three values.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.usermgmt
{
    /**
     * Auxilliary general user information
     */
    public class AuxInfo: ICloneable
    {
        /**
         * Full name of the user
         */
        public System.String fullname = "";

        /**
         * Telephone number for the user
         */
        public System.String telephone = "";

        /**
         * Email address for the user
         */
        public System.String eMail = "";

        //Constructor
        public AuxInfo()
        {
        }

        public object Clone()
        {
            AuxInfo _clone = new AuxInfo();
            // The strings are copied by reference, which is enough because .NET strings are
            // immutable.
            _clone.fullname = this.fullname;
            _clone.telephone = this.telephone;
            _clone.eMail = this.eMail;

            return _clone;
        }

        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            // These keys must stay identical to the ones Decode reads.
            json["fullname"] = this.fullname;
            json["telephone"] = this.telephone;
            json["eMail"] = this.eMail;

            return json;
        }

        public static AuxInfo Decode(JsonObject json, Agent agent)
        {
            AuxInfo _val = new AuxInfo();
            // The cast reads each field as a string value from the JSON object.
            _val.fullname = (string)json["fullname"];
            _val.telephone = (string)json["telephone"];
            _val.eMail = (string)json["eMail"];

            return _val;
        }
    }

}
