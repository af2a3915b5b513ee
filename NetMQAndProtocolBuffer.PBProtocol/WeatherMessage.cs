/*
 * Defines a protobuf-net message made of a command type, optional text content and a repeated list
 * of east/north integer pairs. Each member is bound to a fixed field number that sets its place on
 * the wire. The outer message and the nested location class each keep their own extension object
 * for fields this contract does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace NetMQAndProtocolBuffer.PBProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeatherMessage")]
  public partial class WeatherMessage : global::ProtoBuf.IExtensible
  {
    public WeatherMessage() {}
    
    private WeatherMessage.CommandType _Command;
    /// <summary>
    /// Because field 1 is required, it is always written, even when the value is Debug (0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WeatherMessage.CommandType Command
    {
      get { return _Command; }
      set { _Command = value; }
    }
    /// <summary>
    /// Starts as "" to match DefaultValue(""), so an empty Content counts as the default and is
    /// left out of the output.
    /// </summary>
    private string _Content = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    /// <summary>
    /// The list has a getter but no setter, so protobuf-net fills this existing list on
    /// deserialization. Callers add items to it instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeatherMessage.Loaction> _UserLocation = new global::System.Collections.Generic.List<WeatherMessage.Loaction>();
    [global::ProtoBuf.ProtoMember(3, Name=@"UserLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeatherMessage.Loaction> UserLocation
    {
      get { return _UserLocation; }
    }

    /// <summary>
    /// The number in each ProtoEnum value is what goes on the wire, so changing it breaks
    /// compatibility with existing data.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CommandType")]
    public enum CommandType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Debug", Value=0)]
      Debug = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Weather", Value=1)]
      Weather = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Other", Value=2)]
      Other = 2
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Loaction")]
    public partial class Loaction : global::ProtoBuf.IExtensible
    {
      public Loaction() {}
      
      private int _East;
      /// <summary>
      /// TwosComplement encodes each value as a plain varint, so a negative East or North takes ten
      /// bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"East", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int East
      {
        get { return _East; }
        set { _East = value; }
      }
      private int _North;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"North", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int North
      {
        get { return _North; }
        set { _North = value; }
      }
      private ProtoBuf.IExtension extensionObject;

      #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }
  
    /// <summary>
    /// Extensible.GetExtensionObject creates this object only when createIfMissing is true. Until
    /// then it stays null.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    #region IExtensible
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
