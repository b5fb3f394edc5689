/*
 * Marks a field with at most one string key, set in the constructor and read through Key.
 */
using System;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class DSKey : System.Attribute
{
    private string _key;

    public DSKey(string key)
    {
        this._key = key;
    }

    public string Key
    {
        get { return _key; }
    }


}
