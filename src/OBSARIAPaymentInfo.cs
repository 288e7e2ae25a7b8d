/*
 * Carries the data for one payment: a product id given at construction, optional item and
 * character ids, and two string-to-string dictionaries. Each field is a plain get/set property
 * with no checks. ToString hands all five fields to a builder to produce the text form.
 */
using System.Collections.Generic;

namespace WELVIVIK
{
    public class OBSARIAPaymentInfo
    {
        private string productId;
        private Dictionary<string, string> meta;
        private Dictionary<string, string> servicePayload;
        private string itemId;
        private string characterId;

        /// <summary>
        /// Only the product id is set here; the other fields stay null until their setters are
        /// called.
        /// </summary>
        public OBSARIAPaymentInfo(string productId)
        {
            this.productId = productId;
        }

        public string ProductId
        {
            get
            {
                return this.productId;
            }
            set
            {
                this.productId = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's dictionary reference, so later changes to that dictionary
        /// also show up in ToString.
        /// </summary>
        public Dictionary<string, string> Meta
        {
            get
            {
                return this.meta;
            }
            set
            {
                this.meta = value;
            }
        }

        public Dictionary<string, string> ServicePayload
        {
            get
            {
                return this.servicePayload;
            }
            set
            {
                this.servicePayload = value;
            }
        }

        public string ItemId
        {
            get
            {
                return this.itemId;
            }
            set
            {
                this.itemId = value;
            }
        }

        public string CharacterId
        {
            get
            {
                return this.characterId;
            }
            set
            {
                this.characterId = value;
            }
        }

        /// <summary>
        /// Appends the fields under fixed keys in the order productId, itemId, characterId, meta,
        /// servicePayload, so fields never assigned are passed as null.
        /// </summary>
        public override string ToString()
        {
            NXPJSONStringBuilder stringBuilder = new NXPJSONStringBuilder();
            stringBuilder.append("productId", this.productId).append("itemId", this.itemId).append("characterId", this.characterId).append("meta", this.meta).append("servicePayload", this.servicePayload);

            return stringBuilder.ToString();
        }
    }
}
