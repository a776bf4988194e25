/// <summary>
/// Equality compares only the ID, so two contacts with different names but the same ID are equal.
/// GetHashCode is not overridden, so this type will not work as expected as a key in hashed
/// collections.
/// </summary>
public class Contact {
    public string Name { get; set; }

    public string ID { get; set; }

    public string message;

    public Contact(string Name, string ID, string message = "")
    {
        this.Name = Name;
        this.ID = ID;
        this.message = message;
    }

    public override string ToString()
    {
        return string.Format("name: {0}, ID: {1}, message: {2}", Name, ID, message);
    }

    public override bool Equals(object obj)
    {
        var c = obj as Contact;
        if (c == null)
            return false;

        if (c.ID == this.ID)
            return true;

        return false;
    }
}
