#region Using Directives
using System;
using System.IO;
using System.Runtime.Serialization;
#endregion
namespace VELTEVIK.Infrastructure
{
  /// <summary>
  /// Serialize and Deserialize must use the same T, or reading fails.
  /// </summary>
  public static class Helper
  {
    # region Serialisierung und Deserialisierung
    /// <summary>
    /// Ein Objekt in ein Array von Bytes serialisieren.
    /// </summary>
    /// <param name="daten">Das zu serialisierende Objekt der Klasse T.</param>
    /// <returns>Das Objekt als Array von Bytes.</returns>
    public static byte[] Serialize<T>(T daten)
    {
      try
      {
        // Keyed on the static type T; a derived runtime type needs known types.
        DataContractSerializer Serializer = new DataContractSerializer(typeof(T));

        // Objekte in ein vorgegebenes Format serialisieren.
        using (MemoryStream ms = new MemoryStream())
        {
          // Der Serialisierer liefert Streams, nicht Arrays, daher auch wieder zum Array machen
          Serializer.WriteObject(ms, daten);
          // WriteObject leaves the position at the end; without rewinding, Read copies nothing.
          ms.Seek(0, SeekOrigin.Begin);
          // Length is exactly the written byte count, so the array fits.
          byte[] bin = new byte[ms.Length];
          ms.Read(bin, 0, bin.Length);

          return bin;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Vorgegebenes Format deserialisieren.
    /// </summary>
    /// <remarks>
    /// Diese Methode deserialisiert ein Array von Bytes.
    /// </remarks>
    /// <param name="bytes">Ein Array von Bytes.</param>
    /// <returns>Ein Objekt der Klasse T.</returns>
    public static T Deserialize<T>(byte[] bytes)
    {
      try
      {
        // A null array makes the MemoryStream constructor throw.
        DataContractSerializer Deserializer = new DataContractSerializer(typeof(T));

        // Vorgegebenes Format deserialisieren.
        using (MemoryStream ms = new MemoryStream(bytes))
        {
          // Ergebnis zurück liefern
          return (T)Deserializer.ReadObject(ms);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    # endregion // Serialisierung und Deserialisierung
  }
}
