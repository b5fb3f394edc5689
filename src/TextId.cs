/*
 * Tags a field with integer text ids, and AllowMultiple lets one field carry several.
 */
using System;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class TextId : Attribute
{
    private int _id;

    public TextId(int id)
    {
        this._id = id;
    }

    public int Id
    {
        get { return _id; }
    }
}
