/*
 * Verifies that both custom exception types keep their exact type, message and inner exception
 * after a BinaryFormatter serialize and deserialize round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FabricationAddin.Exceptions;
using Xunit;

public class ExceptionsTests
{
    static Exception RoundTrip(Exception e)
    {
        var stream = new MemoryStream();
        var formatter = new BinaryFormatter();
        formatter.Serialize(stream, e);
        // Serialize leaves the stream positioned at its end, so without rewinding Deserialize
        // would start reading there.
        stream.Position = 0;
        return (Exception)formatter.Deserialize(stream);
    }

    [Fact]
    public void BadFormatSurvivesSerialization()
    {
        // IsType requires the exact type, so getting back a base or derived exception fails the
        // test.
        var copy = Assert.IsType<FabricationAPIBadFormatException>(RoundTrip(new FabricationAPIBadFormatException("bad", new FormatException("cause"))));
        Assert.Equal("bad", copy.Message);
        Assert.Equal("cause", copy.InnerException.Message);
    }

    [Fact]
    public void DuplicateIDSurvivesSerialization()
    {
        var copy = Assert.IsType<FabricationAPIDuplicateIDException>(RoundTrip(new FabricationAPIDuplicateIDException("dup", new ArgumentException("cause"))));
        Assert.Equal("dup", copy.Message);
        Assert.Equal("cause", copy.InnerException.Message);
    }
}
