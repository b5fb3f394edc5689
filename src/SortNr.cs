/*
 * Tags a field with at most one integer sort number, set at construction and read via Nr.
 */
using System;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SortNr : Attribute
{
    private int _nr;

    public SortNr (int nr)
    {
        this._nr = nr;
    }

    public int Nr
    {
        get { return _nr; }
    }


}
