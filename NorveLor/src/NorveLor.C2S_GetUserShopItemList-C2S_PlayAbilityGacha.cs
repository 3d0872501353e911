/*
 * Converts client request messages to and from the protocol buffer wire format through static
 * Read/Write pairs inside a TypeModel subclass. Each Write first rejects any object whose runtime
 * type is not exactly the declared message type. It then emits only the fields that hold
 * non-default values, each as a field header followed by the value, and finishes by appending
 * stored extension data. Each Read loops over field headers, creates the message lazily, assigns
 * the fields it recognizes and keeps unrecognized ones as extension data. The field numbers in a
 * Read must match those in the Write for the same type, or values end up in the wrong member or in
 * extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel {
    #region Read/Write Methods

    /// <summary>
    /// Fills a C2S_GetUserShopItemList from the reader. Fields 1 and 2 are 64-bit varints for
    /// user_id and seller_user_id, field 3 is a 32-bit varint for shop_type, and field 4 is a
    /// boolean for base_shop_flg. When a non-null instance is passed in, only the fields present in
    /// the input overwrite it, so the call merges into the existing data rather than resetting it.
    /// </summary>
    private static C2S_GetUserShopItemList Read(C2S_GetUserShopItemList instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero once the message or the current sub-item has no bytes left,
        // and that ends the loop. A positive result is the field number of the next entry, and the
        // matching ReadXxx call must consume its value before the next header is read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every branch creates the instance on demand, so a caller may pass null.
                    // NoteObject registers the new object with the reader before any field is
                    // assigned to it.
                    if (instance == null) {
						instance = new C2S_GetUserShopItemList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears more than once in the stream, each read overwrites the
                    // previous value, so the last occurrence wins.
                    instance.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) {
						instance = new C2S_GetUserShopItemList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // seller_user_id is also a 64-bit varint. It shares the encoding of user_id
                    // and differs only in its field number.
                    instance.seller_user_id = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null) {
						instance = new C2S_GetUserShopItemList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // shop_type is read as a 32-bit varint. A value that does not fit in 32 bits
                    // is not silently widened into the member.
                    instance.shop_type = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) {
						instance = new C2S_GetUserShopItemList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If field 4 is absent from the input, base_shop_flg keeps whatever value the
                    // instance already had, which is the type's default for a freshly created
                    // instance.
                    instance.base_shop_flg = source.ReadBoolean();
                    continue;
                // Unknown field numbers are not dropped. AppendExtensionData stores them on the
                // instance, and a later AppendExtensionData on the write side can emit them again,
                // so they survive a round trip.
                default:
                    if (instance == null) {
						instance = new C2S_GetUserShopItemList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Empty input never enters the loop body, so this check guarantees a non-null result. A
        // zero-length message yields a fresh default instance.
        if (instance == null) {
			instance = new C2S_GetUserShopItemList();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes C2S_GetUserSimpleData, whose only known member is user_id on field 1.
    /// </summary>
    private static void Write(C2S_GetUserSimpleData obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact type comparison rejects derived classes. Only the members known for this type
        // would be written, so anything a subtype adds would be lost without an error.
        if (obj.GetType() != typeof(C2S_GetUserSimpleData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserSimpleData), obj.GetType());
        }
        // A user_id of zero is omitted entirely, and a reader then leaves that member unchanged.
        // Example: user_id 300 is written as header byte 0x08 (field 1, varint, (1 << 3) | 0)
        // followed by the varint bytes 0xAC 0x02.
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        // Extension data is written after the known fields, so unknown fields captured by an
        // earlier Read go back out unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 becomes user_id, and every other field number is kept as
    /// extension data.
    /// </summary>
    private static C2S_GetUserSimpleData Read(C2S_GetUserSimpleData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_GetUserSimpleData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_GetUserSimpleData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserSimpleData();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// C2S_GetUserSpellList uses the same single-field layout as C2S_GetUserSimpleData: user_id as
    /// a 64-bit varint on field 1, written only when nonzero.
    /// </summary>
    private static void Write(C2S_GetUserSpellList obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_GetUserSpellList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserSpellList), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_GetUserSpellList Read(C2S_GetUserSpellList instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_GetUserSpellList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_GetUserSpellList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserSpellList();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes user_id on field 1 and map_id on field 3. This type does not use field 2, and the
    /// Read below depends on these exact numbers.
    /// </summary>
    private static void Write(C2S_GetUserStageData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_GetUserStageData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserStageData), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        int sortKey2 = obj.map_id;
        if (sortKey2 != 0)
        {
            // The header for map_id is (3 << 3) | 0 = 24, or 0x18. A map_id of 0 produces no
            // bytes, so the reader leaves its map_id unchanged.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into user_id and field 3 into map_id. A field 2 arriving here is not an error;
    /// it falls through to extension data.
    /// </summary>
    private static C2S_GetUserStageData Read(C2S_GetUserStageData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                case 3:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.map_id = source.ReadInt32();
                    continue;
                default:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserStageData();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes four varint members on fields 1, 2, 4 and 5 and leaves field 3 unused. Each member is
    /// written only when nonzero, so an all-zero message produces nothing but its extension data.
    /// </summary>
    private static void Write(C2S_GetUserStageScore obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_GetUserStageScore))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserStageScore), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        int sortKey2 = obj.map_id;
        if (sortKey2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey2, dest);
        }
        int sortKey3 = obj.stage_id;
        if (sortKey3 != 0)
        {
            // stage_id goes on field 4 and dungeon_id on field 5, and the Read below uses the same
            // numbers. Changing either number on one side alone would send the values into
            // extension data.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey3, dest);
        }
        int sortKey4 = obj.dungeon_id;
        if (sortKey4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The reverse of the Write above. Fields 1, 2, 4 and 5 map to user_id, map_id, stage_id and
    /// dungeon_id, and a field 3 in the input is kept as unknown data.
    /// </summary>
    private static C2S_GetUserStageScore Read(C2S_GetUserStageScore instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                case 2:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.map_id = source.ReadInt32();
                    continue;
                case 4:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.stage_id = source.ReadInt32();
                    continue;
                case 5:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.dungeon_id = source.ReadInt32();
                    continue;
                default:
                    
                    if (instance == null) {
						instance = new C2S_GetUserStageScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserStageScore();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// C2S_GetUserStageStar carries user_id on field 1 and map_id on field 2. C2S_GetUserStageData,
    /// by contrast, puts map_id on field 3.
    /// </summary>
    private static void Write(C2S_GetUserStageStar obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_GetUserStageStar))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserStageStar), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        int sortKey2 = obj.map_id;
        if (sortKey2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_GetUserStageStar Read(C2S_GetUserStageStar instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_GetUserStageStar();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) {
						instance = new C2S_GetUserStageStar();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.map_id = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_GetUserStageStar();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserStageStar();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as C2S_GetUserStageStar: user_id on field 1 as an int64 varint and map_id on
    /// field 2 as an int32 varint.
    /// </summary>
    private static void Write(C2S_GetUserStarList obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_GetUserStarList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserStarList), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        int sortKey2 = obj.map_id;
        if (sortKey2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_GetUserStarList Read(C2S_GetUserStarList instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_GetUserStarList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null) {
						instance = new C2S_GetUserStarList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.map_id = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_GetUserStarList();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_GetUserStarList();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the login request. The account id and the one-time ticket are length-delimited
    /// strings on fields 1 and 3, the platform is an enum varint on field 2, and an optional nested
    /// InterruptStageData message goes on field 4.
    /// </summary>
    private static void Write(C2S_Login obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_Login))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_Login), obj.GetType());
        }
        string sortKey1 = obj.acc_id;
        // Null and empty strings are both skipped, so after a round trip an empty account id and a
        // missing one cannot be told apart.
        if (sortKey1 != null && sortKey1 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(sortKey1, dest);
        }
        // PLATFORM_TYPE_NONE counts as the default and is not written. The other members are
        // mapped through the switch below to the fixed wire numbers 1 to 3, so the bytes on the
        // wire come from this mapping and not from the enum's underlying values.
        PlatformType sortKey2 = obj.platform_type;
        if (sortKey2 != PlatformType.PLATFORM_TYPE_NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (sortKey2)
            {
                case PlatformType.PLATFORM_TYPE_NONE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                
                case PlatformType.PLATFORM_TYPE_ANDROID:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                
                case PlatformType.PLATFORM_TYPE_IOS:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                
                case PlatformType.PLATFORM_TYPE_WEBPLAYER:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                
                // A value that matches none of the named members, such as an arbitrary integer
                // cast to PlatformType, throws instead of being written.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, sortKey2);
                    break;
            }
        }
        string sortKey3 = obj.onetime_auth_ticket;
        if (sortKey3 != null && sortKey3 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(sortKey3, dest);
        }
        InterruptStageData sortKey4 = obj.interruptStageData;
        
        if (sortKey4 != null)
        {
            // Field 4 uses the length-delimited wire type, so its header is (4 << 3) | 2 = 34, or
            // 0x22.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			// StartSubItem and EndSubItem wrap the nested Write so that the writer can put the
			// sub-message's length in front of its bytes. The token returned by StartSubItem has
			// to go to the matching EndSubItem.
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sortKey4, dest);
            // Overload resolution picks the InterruptStageData writer here, not the C2S_Login
            // writer this call sits in.
            Write(sortKey4, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a login request. Fields may arrive in any order, and a repeated field 4 is read into
    /// the nested message already held rather than into a new one.
    /// </summary>
    private static C2S_Login Read(C2S_Login instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    
                    if (instance == null) {
						instance = new C2S_Login();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The result replaces acc_id only when it is non-null. If field 1 is absent,
                    // the current acc_id stays as it is.
                    string sortKey1 = source.ReadString();
                    if (sortKey1 != null)
                    {
                        
                        instance.acc_id = sortKey1;
                    }
                    continue;
                case 2:
                    
                    if (instance == null) {
						instance = new C2S_Login();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The wire integer is mapped back by an explicit switch that is the inverse of
                    // the one in Write: 0 gives NONE, 1 ANDROID, 2 IOS and 3 WEBPLAYER. Example:
                    // the input bytes 0x10 0x02 (field 2, value 2) set platform_type to
                    // PLATFORM_TYPE_IOS.
                    PlatformType sortKey2 = default(PlatformType);
                    int sortKey2Value = source.ReadInt32();
                    switch (sortKey2Value) {
                        case 0:
                            sortKey2 = PlatformType.PLATFORM_TYPE_NONE;
                            break;
                        
                        case 1:
                            sortKey2 = PlatformType.PLATFORM_TYPE_ANDROID;
                            break;
                        
                        case 2:
                            sortKey2 = PlatformType.PLATFORM_TYPE_IOS;
                            break;
                        
                        case 3:
                            sortKey2 = PlatformType.PLATFORM_TYPE_WEBPLAYER;
                            break;
                        
                        // A number outside 0 to 3, such as 7, goes to ThrowEnumException, and the
                        // read of the whole message stops there instead of storing the value.
                        default:
                            source.ThrowEnumException(typeof(PlatformType), sortKey2Value);
                            break;
                    }
                    
                    instance.platform_type = sortKey2;
                    continue;
                case 3:
                    
                    if (instance == null) {
						instance = new C2S_Login();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Treated like acc_id: the ticket is assigned only when ReadString returns a
                    // non-null string.
                    string sortKey3 = source.ReadString();
                    if (sortKey3 != null)
                    {
                        
                        instance.onetime_auth_ticket = sortKey3;
                    }
                    continue;
                case 4:
                    
					if (instance == null) {
						instance = new C2S_Login();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The nested object currently held is passed to its Read, so a second field 4
					// entry in the same stream is applied to that object instead of starting over.
					InterruptStageData sortKey4_1 = instance.interruptStageData;
					
					// StartSubItem limits reading to the length-prefixed bytes of the nested
					// message, and EndSubItem returns the reader to the enclosing C2S_Login. The
					// two calls must be paired with the same token around the nested Read.
					var token = ProtoBuf.ProtoReader.StartSubItem(source);
					InterruptStageData sortKey4 = Read(sortKey4_1, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					
					// interruptStageData is replaced only when the nested Read returns an object.
					// A null result leaves the previous value in place.
					if (sortKey4 != null) {
						instance.interruptStageData = sortKey4;
					}
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_Login();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_Login();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// C2S_Logout has the same layout as C2S_GetUserSimpleData: user_id on field 1, omitted when
    /// zero.
    /// </summary>
    private static void Write(C2S_Logout obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_Logout))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_Logout), obj.GetType());
        }
        long sortKey1 = obj.user_id;
        if (sortKey1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(sortKey1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_Logout Read(C2S_Logout instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_Logout();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.user_id = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) {
						instance = new C2S_Logout();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_Logout();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// This message declares no fields, so Write emits only extension data. An instance without any
    /// produces a zero-length payload.
    /// </summary>
    private static void Write(C2S_NotifyLocationGachaMultiResult obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_NotifyLocationGachaMultiResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_NotifyLocationGachaMultiResult), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field header goes to the default branch, so all input is kept as extension data. A
    /// zero-length input returns a new, empty instance.
    /// </summary>
    private static C2S_NotifyLocationGachaMultiResult Read(C2S_NotifyLocationGachaMultiResult instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance == null) {
						instance = new C2S_NotifyLocationGachaMultiResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_NotifyLocationGachaMultiResult();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Like C2S_NotifyLocationGachaMultiResult, this message has no fields, so its content is only
    /// what its extension data holds.
    /// </summary>
    private static void Write(C2S_NotifyLocationGachaMultiStatus obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_NotifyLocationGachaMultiStatus))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_NotifyLocationGachaMultiStatus), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_NotifyLocationGachaMultiStatus Read(C2S_NotifyLocationGachaMultiStatus instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    
                    if (instance == null) {
						instance = new C2S_NotifyLocationGachaMultiStatus();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_NotifyLocationGachaMultiStatus();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Another message without fields, handled the same way: the Write emits extension data and the
    /// Read stores every incoming field as extension data.
    /// </summary>
    private static void Write(C2S_NotifyPlayLocationGacha obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_NotifyPlayLocationGacha))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_NotifyPlayLocationGacha), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static C2S_NotifyPlayLocationGacha Read(C2S_NotifyPlayLocationGacha instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance == null) {
						instance = new C2S_NotifyPlayLocationGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_NotifyPlayLocationGacha();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes item_box_id_list as a repeated int64 on field 1 in unpacked form, with one header per
    /// element in list order. A null list and an empty list both write nothing. Example: [5, 7]
    /// becomes 0x08 0x05 0x08 0x07.
    /// </summary>
    private static void Write(C2S_OpenUserItemBox obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_OpenUserItemBox))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_OpenUserItemBox), obj.GetType());
        }
        List<long> sortKey1 = obj.item_box_id_list;
        if (sortKey1 != null)
        {
            List<long> sortKey2 = sortKey1;
            // Duplicate ids are written as often as they appear in the list. Nothing removes
            // repeats or sorts the ids.
            foreach (long sortKey3 in sortKey2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(sortKey3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a repeated int64 and accepts both the unpacked and the packed encoding, so
    /// either kind of sender can be read.
    /// </summary>
    private static C2S_OpenUserItemBox Read(C2S_OpenUserItemBox instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {
						instance = new C2S_OpenUserItemBox();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    List<long> sortKey1 = instance.item_box_id_list;
                    if (sortKey1 == null) {
                        sortKey1 = new List<long>();
                    }
					// Any wire type other than String means unpacked entries. The first value is
					// read, then TryReadFieldHeader consumes the next header only if it has the
					// same field number, so a run such as 0x08 0x05 0x08 0x07 is read in one pass.
					if (source.WireType != WireType.String) {
						int fieldNumber = source.FieldNumber;
						do {
							sortKey1.Add(source.ReadInt64());
						} while (source.TryReadFieldHeader(fieldNumber));
					}
					else {
						// The String wire type means a packed block: a length prefix followed by
						// consecutive varints. HasSubValue returns true until the block's bytes
						// are used up. For [5, 7] the input is 0x0A 0x02 0x05 0x07.
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
							sortKey1.Add(source.ReadInt64());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
                    continue;
                default:
                    
                    if (instance == null) {
						instance = new C2S_OpenUserItemBox();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
			instance = new C2S_OpenUserItemBox();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the two currency counts as 32-bit varints, current_gem on field 1 and current_gold on
    /// field 2, leaving out either one when it is zero.
    /// </summary>
    private static void Write(C2S_PlayAbilityGacha obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(C2S_PlayAbilityGacha))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_PlayAbilityGacha), obj.GetType());
        }
        // A negative int32 written as a varint is sign-extended and takes ten bytes, so negative
        // amounts cost far more space on the wire than positive ones.
        int sortKey1 = obj.current_gem;
        if (sortKey1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey1, dest);
        }
        int sortKey2 = obj.current_gold;
        if (sortKey2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sortKey2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    #endregion
}
