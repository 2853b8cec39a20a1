/*
 * Pairs an AUIDataType tag with an untyped payload. Both can be replaced later through their
 * setters.
 */
namespace PririVia
{
    public class AUIData
    {
        private AUIDataType ujType;
        /// <summary>
        /// The payload is stored as object, so callers must cast it according to the type tag.
        /// </summary>
        private object obj;

        public AUIData(AUIDataType type, object obj)
        {
            this.ujType = type;

            this.obj = obj;
        }

        public object GetObject()
        {
            return this.obj;
        }

        public void SetObject(object obj)
        {
            this.obj = obj;
        }

        public AUIDataType GetUJType()
        {
            return this.ujType;
        }

        public void SetUJType(AUIDataType type)
        {
            this.ujType = type;
        }
    }
}
