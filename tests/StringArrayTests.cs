using System.IO;
using System.Xml.Serialization;
using BACnet;
using Xunit;

public class Device
{
    public StringArray Names;
    public int Id;
}

public class StringArrayTests
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Device));

    [Fact]
    public void WritesEachValueFollowedBySemicolon()
    {
        Device device = new Device { Names = new StringArray(3) };
        // Index 1 stays null and is written as an empty value, giving ";;".
        device.Names.Value[0] = "Off";
        device.Names.Value[2] = "On";
        StringWriter writer = new StringWriter();
        Serializer.Serialize(writer, device);
        Assert.Contains("<Names>Off;;On;</Names>", writer.ToString());
    }

    [Fact]
    public void WritesAnEmptyElementWhenValueIsNull()
    {
        StringWriter writer = new StringWriter();
        // With no array, Names is written as an empty element.
        Serializer.Serialize(writer, new Device { Names = new StringArray() });
        Assert.Contains("<Names />", writer.ToString());
    }

    /// <summary>
    /// Only values ending in a semicolon are read, so "a;b" gives just "a"; Id after Names checks
    /// that reading stops at the Names end tag.
    /// </summary>
    [Theory]
    [InlineData("<Names>a;b;</Names>", "a,b")]
    [InlineData("<Names>a;b</Names>", "a")]
    [InlineData("<Names />", "")]
    public void ReadsValuesAndKeepsTheNextField(string names, string expected)
    {
        Device device = (Device)Serializer.Deserialize(new StringReader("<Device>" + names + "<Id>7</Id></Device>"));
        Assert.Equal(expected, string.Join(",", device.Names.Value));
        Assert.Equal(7, device.Id);
    }
}
