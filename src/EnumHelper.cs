using System;
using System.ComponentModel;
using System.Reflection;

namespace TELLAREX
{
    /// <summary>
    /// Hilfsklasse für Strings von Enums
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Das Übersetzungsobjekt aus der Form frmPrincipal wird in der Hilfsklasse
        /// zur Benutzung bereitgestellt
        /// </summary>
        /// <param name="woobj">Übersetzungsobjekt</param>
        public static QuadaRo woUeb;
        /// <summary>
        /// Must be called before GetEnumVonBeschreibung or GetUebersetzungsText; both use woUeb
        /// without a null check.
        /// </summary>
        public static void setUebersetzungsObjekt(QuadaRo woobj)
        { 
            woUeb = woobj;
        }

        /// <summary>
        /// Gibt den Wert des Attributes der Enumeration zurück, um die Anzahl der Artikel in der Materialliste zurückzugeben.
        /// </summary>
        /// <param name="value">Referenz auf die Werte, für die die Beschreibung zurückgegeben werden soll</param>
        /// <returns>Anzahl gefordert für die Materailliste</returns>
        public static String GetAnzahlFuerMaterialliste(Enum value)
        {
            // The count is kept as text in the Description attribute.
            return EnumHelper.GetBeschreibungVonEnum(value);
        }

        /// <summary>
        /// Gibt die Beschreibung des Attributes der Enumeration zurück
        /// </summary>
        /// <param name="value">Referenz auf die Werte, für die die Beschreibung zurückgegeben werden soll</param>
        /// <returns>Beschreibung der Enumeration</returns>
        private static String GetBeschreibungVonEnum(Enum value)
        {
            // Falls back to the member name when there is no Description attribute.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

        /// <summary>
        /// Gibt den Enumerationswert von einer Beschreibung
        /// </summary>
        /// <param name="beschreibung">Beschreibung der Enumeration welche zurückgegeben werden soll</param>
        /// <param name="enumType">Typ dr Enumeration</param>
        /// <returns>Referenz auf einen Enumerationswert</returns>
        public static int GetEnumVonBeschreibung(String beschreibung, Type enumType)
        {
            // Fields without TextId, including the value__ field, keep testGetStr empty and are
            // never matched, not even by their description. The first matching field wins. With
            // several TextId attributes the texts are joined with a trailing space each, e.g. "A"
            // and "B" give "A B ", so beschreibung must include that trailing space.
            foreach (FieldInfo field in enumType.GetFields())
            {
                String testGetStr = "";
                // attr sind die Liste der definierten Attribute für die Enumeration
                TextId[] idattributes = (TextId[])System.Attribute.GetCustomAttributes(field, typeof(TextId), false);
                DescriptionAttribute descAttr = System.Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (idattributes != null && idattributes.Length > 0)
                {
                    if (idattributes.Length > 1)
                        for (int i = 0; i < idattributes.Length; i++)
                        {
                            testGetStr += woUeb.gibText(idattributes[i].Id, "") + " ";
                        }
                    else
                        testGetStr = woUeb.gibText(idattributes[0].Id, descAttr != null ? descAttr.Description : field.Name);
                }
                // nur wenn der übersetzte Text(testGetStr) nicht leer ist
                if (testGetStr != "") // wenn der aktuelle Wert mit beschreibung übereinstimmt, wird der value geliefert
                    if (testGetStr.Equals(beschreibung) || (descAttr != null && descAttr.Description.Equals(beschreibung)))
                        return (int)field.GetValue(null);
                        
            }
            // 0 for no match is the same value as a member with value 0.
            return 0; // defaultwert
        }

        /// <summary>
        /// Gibt den Enumerationswert von einer SortNummer
        /// </summary>
        /// <param name="_sortNr">Sortiernummer</param>
        /// <param name="enumType">Basistyp der Enumeration</param>
        /// <returns>Index der Enumeration mit der Sortiernummer</returns>
        public static int GetEnumVonSortNummer(int _sortNr, Type enumType)
        {
            // A member may carry several SortNr attributes, and any of them can match. The first
            // matching member is returned; -1 means none matched.
            foreach (FieldInfo field in enumType.GetFields())
            {
                SortNr[] idattributes = (SortNr[])System.Attribute.GetCustomAttributes(field, typeof(SortNr), false);
                if (idattributes != null && idattributes.Length > 0)
                {
                    for (int i = 0; i < idattributes.Length; i++)
                    {
                        if (idattributes[i].Nr == _sortNr)
                            return (int)field.GetValue(null);
                    }
                }
            }
            return -1; // defaultwert
        }

        /// <summary>
        /// Gibt die Sortiernummer des Attributes der Enumeration zurück
        /// </summary>
        /// <param name="value">Referenz auf die Werte, für die die Nummer zurückgegeben werden soll</param>
        /// <returns>Sortiernummer der Enumeration</returns>
        public static int GetSortNrVonEnum(Enum value)
        {
            // -1 when the member has no SortNr attribute.
            SortNr[] attributes = (SortNr[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(SortNr), false);
            if (attributes != null && attributes.Length > 0)
                return attributes[0].Nr;
            else
                return -1;
        }

        /// <summary>
        /// Gibt den Wert des Attributes der Enumeration zurück
        /// </summary>
        /// <param name="value">Referenz auf die Werte, für die Werte zurückgegeben werden soll</param>
        /// <returns>Wert der Enumeration</returns>
        public static int GetWertVonEnum(this Enum value)
        {
            // "d" gives the underlying number as text, e.g. "19" for a member with value 19.
            if (value.ToString("d") != "")
                return int.Parse(value.ToString("d"));
            else
                return -1;
        }

        public static int GetWermeBereitstellungsGrad(Enum value)
        {
            return (int)Math.Ceiling((double)(GetWertVonEnum(value) / 100));
        }

        public static double GetMwSt(Enum value)
        {
            // The value is kept in percent, e.g. 19 gives 0.19.
            return GetWertVonEnum(value) / 100.0;
        }

        /// <summary>
        /// Übersetzungstext für eine Enumeration anhand einer übergebenden Enumeration
        /// </summary>
        /// <param name="value">Referenz auf die Enumeration</param>
        /// <returns>Übersetzung für die Enumeration</returns>
        public static String GetUebersetzungsText(this Enum value)
        {
            // With several TextId attributes every text gets a trailing space, so the result ends
            // in a space; with one attribute it does not. A missing translation falls back to the
            // Description or the member name.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            String testGetStr = "";
            // attr sind die Liste der definierten Attribute für die Enumeration
            TextId[] attributes = (TextId[])fi.GetCustomAttributes(typeof(TextId), false);

            if (attributes != null && attributes.Length > 0)
            {
                if (attributes.Length > 1)
                {
                    for (int i = 0; i < attributes.Length; i++)
                    {
                        testGetStr += woUeb.gibText(attributes[i].Id, GetBeschreibungVonEnum(value)) + " ";
                    }
                    return testGetStr;
                }
                testGetStr = woUeb.gibText(attributes[0].Id, GetBeschreibungVonEnum(value));
                return testGetStr;
            }
            else
            {
                return GetBeschreibungVonEnum(value);
            }
        }

        /// <summary>
        /// Lesebogenkey für Drosselscheiben
        /// </summary>
        /// <param name="value">Referenz auf die Enumeration</param>
        /// <returns>DrosselScheibenKey</returns>
        public static String GetDrosselscheibenKeyFuerBericht(Enum value)
        {
            // attr sind die Liste der definierten Attribute für die Enumeration
            DSKey[] attributes = (DSKey[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DSKey), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Key;
            else
                return "";
        }

        /// <summary>
        /// Only literal fields are enum members; this skips the value__ instance field. The order
        /// follows GetFields, which is not guaranteed to be declaration order.
        /// </summary>
        public static T[] GetEnumAlsArray<T>()
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                throw new ArgumentException("Type '" + type.Name + "' is not an enum");
            }
            var values = new System.Collections.Generic.List<T>();
            foreach (var field in type.GetFields())
            {
                if (field.IsLiteral)
                {                    
                    var value = field.GetValue(type);
                    values.Add((T)value);
                }
            }
            return values.ToArray();
        }
    }
}
