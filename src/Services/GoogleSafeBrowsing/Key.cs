/*
 * Holds one hash from a list update together with whether it is added or removed, and compares
 * keys by both, so two keys are equal only when their type and value match.
 */
namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// One line of a list update: a hash to add or to remove.
    /// </summary>
    public class Key
    {
        private KeyType type;
        private string value;

        public Key(KeyType type, string value)
        {
            this.type = type;
            this.value = value;
        }

        public KeyType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public override bool Equals(object obj)
        {
            Key other = obj as Key;
            return other != null && other.type == type && other.value == value;
        }

        public override int GetHashCode()
        {
            // A null value adds 0, so keys without a value still hash, and keys that Equals
            // matches always hash alike.
            return type.GetHashCode() ^ (value == null ? 0 : value.GetHashCode());
        }
    }
}
