public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel {
	#region Write methods
	static void Write(Protocol.S2C_SynthesisUserEquip obj, global::ProtoBuf.ProtoWriter dest) {
		System.Type type = obj.GetType();
		if(type != typeof(Protocol.S2C_SynthesisUserEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SynthesisUserEquip), type);

		if(obj.item_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.item_info, dest);
			Write(obj.item_info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}



		if(obj.great_success != default(bool))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.great_success, dest);
		}
		if(obj.gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem, dest);
		}

		if(obj.gem_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem_art, dest);
		}
		if(obj.update_daily_mission != null)
		{
			var dailyMissions = obj.update_daily_mission;
			foreach(Protocol.DailyMissionInfo dailyMission in dailyMissions)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dailyMission, dest);
				Write(dailyMission, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}


		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
	#region Read methods
	static Protocol.S2C_SynthesisUserEquip Read(Protocol.S2C_SynthesisUserEquip obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				// Any field number not handled below is stored on the object as extension data.
				// The break leaves only the switch, so the while loop goes on to the next header.
				default:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					source.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					Protocol.ItemInfo currentItemInfo = obj.item_info;
					global::ProtoBuf.SubItemToken subToken0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Protocol.ItemInfo readItemInfo = Read(currentItemInfo, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subToken0, source);
					Protocol.ItemInfo newItemInfo = readItemInfo;
					if(newItemInfo != null) obj.item_info = newItemInfo;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					obj.great_success = source.ReadBoolean();
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					obj.gem = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					obj.gem_art = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
					System.Collections.Generic.List<Protocol.DailyMissionInfo> dailyMissions = obj.update_daily_mission;
					if(dailyMissions == null) { dailyMissions = new System.Collections.Generic.List<Protocol.DailyMissionInfo>(); }
					int tmpFieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken subToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Protocol.DailyMissionInfo dailyMission = Read((Protocol.DailyMissionInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
						dailyMissions.Add(dailyMission);
					}
					while(source.TryReadFieldHeader(tmpFieldNumber));
					continue;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserEquip(), source);
		return obj;
	}
	#endregion
	#region Write methods
	static void Write(Protocol.S2C_SynthesisUserItem obj, global::ProtoBuf.ProtoWriter dest) {
		System.Type type = obj.GetType();
		if(type != typeof(Protocol.S2C_SynthesisUserItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SynthesisUserItem), type);

		if(obj.item_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.item_info, dest);
			Write(obj.item_info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
	#region Read methods
	static Protocol.S2C_SynthesisUserItem Read(Protocol.S2C_SynthesisUserItem obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				default:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserItem(), source);
					source.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserItem(), source);
					Protocol.ItemInfo currentItemInfo = obj.item_info;
					global::ProtoBuf.SubItemToken subToken0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Protocol.ItemInfo readItemInfo = Read(currentItemInfo, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subToken0, source);
					Protocol.ItemInfo newItemInfo = readItemInfo;
					if(newItemInfo != null) obj.item_info = newItemInfo;
					continue;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserItem(), source);
		return obj;
	}
	#endregion
	#region Write methods
	static void Write(Protocol.S2C_SynthesisUserMonster obj, global::ProtoBuf.ProtoWriter dest) {
		System.Type type = obj.GetType();
		if(type != typeof(Protocol.S2C_SynthesisUserMonster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SynthesisUserMonster), type);

		if(obj.base_monster_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.base_monster_info, dest);
			Write(obj.base_monster_info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		if(obj.synthesis_result != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.synthesis_result, dest);
		}

		if(obj.use_gold != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gold, dest);
		}

		if(obj.use_gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gem, dest);
		}

		if(obj.after_gold_normal != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold_normal, dest);
		}

		if(obj.after_gold_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold_art, dest);
		}

		if(obj.after_gem_normal != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem_normal, dest);
		}

		if(obj.after_gem_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem_art, dest);
		}
		if(obj.deck_info != null)
		{
			var deckInfos = obj.deck_info;
			foreach(Protocol.DeckInfo deckInfo in deckInfos)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(deckInfo, dest);
				Write(deckInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}


		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
	#region Read methods
	static Protocol.S2C_SynthesisUserMonster Read(Protocol.S2C_SynthesisUserMonster obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				default:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					source.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					Protocol.MonsterInfo currentMonsterInfo = obj.base_monster_info;
					global::ProtoBuf.SubItemToken subToken0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Protocol.MonsterInfo readMonsterInfo = Read(currentMonsterInfo, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subToken0, source);
					Protocol.MonsterInfo newMonsterInfo = readMonsterInfo;
					if(newMonsterInfo != null) obj.base_monster_info = newMonsterInfo;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.synthesis_result = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.use_gold = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.use_gem = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.after_gold_normal = source.ReadInt32();
					continue;
				}
				case 6:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.after_gold_art = source.ReadInt32();
					continue;
				}
				case 7:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.after_gem_normal = source.ReadInt32();
					continue;
				}
				case 8:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					obj.after_gem_art = source.ReadInt32();
					continue;
				}
				case 9:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
					System.Collections.Generic.List<Protocol.DeckInfo> deckInfos = obj.deck_info;
					if(deckInfos == null) { deckInfos = new System.Collections.Generic.List<Protocol.DeckInfo>(); }
					int tmpFieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken subToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Protocol.DeckInfo deckInfo = Read((Protocol.DeckInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
						deckInfos.Add(deckInfo);
					}
					while(source.TryReadFieldHeader(tmpFieldNumber));
					continue;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonster(), source);
		return obj;
	}
	#endregion
	#region Write methods
	static void Write(Protocol.S2C_SynthesisUserMonsterEvolution obj, global::ProtoBuf.ProtoWriter dest) {
		System.Type type = obj.GetType();
		if(type != typeof(Protocol.S2C_SynthesisUserMonsterEvolution)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SynthesisUserMonsterEvolution), type);

		if(obj.monster_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.monster_info, dest);
			Write(obj.monster_info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		if(obj.synthesis_result != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.synthesis_result, dest);
		}

		if(obj.use_gold != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gold, dest);
		}

		if(obj.use_gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gem, dest);
		}

		if(obj.after_gold != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold, dest);
		}

		if(obj.after_gold_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold_art, dest);
		}

		if(obj.after_gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem, dest);
		}

		if(obj.after_gem_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem_art, dest);
		}

		if(obj.is_new_monser != default(bool))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_new_monser, dest);
		}
		if(obj.deck_Info != null)
		{
			var deckInfos = obj.deck_Info;
			foreach(Protocol.DeckInfo deckInfo in deckInfos)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(deckInfo, dest);
				Write(deckInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}


		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
	#region Read methods
	static Protocol.S2C_SynthesisUserMonsterEvolution Read(Protocol.S2C_SynthesisUserMonsterEvolution obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				default:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					source.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					Protocol.MonsterInfo currentMonsterInfo = obj.monster_info;
					global::ProtoBuf.SubItemToken subToken0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Protocol.MonsterInfo readMonsterInfo = Read(currentMonsterInfo, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subToken0, source);
					Protocol.MonsterInfo newMonsterInfo = readMonsterInfo;
					if(newMonsterInfo != null) obj.monster_info = newMonsterInfo;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.synthesis_result = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.use_gold = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.use_gem = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.after_gold = source.ReadInt32();
					continue;
				}
				case 6:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.after_gold_art = source.ReadInt32();
					continue;
				}
				case 7:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.after_gem = source.ReadInt32();
					continue;
				}
				case 8:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.after_gem_art = source.ReadInt32();
					continue;
				}
				case 9:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					obj.is_new_monser = source.ReadBoolean();
					continue;
				}
				case 10:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
					System.Collections.Generic.List<Protocol.DeckInfo> deckInfos = obj.deck_Info;
					if(deckInfos == null) { deckInfos = new System.Collections.Generic.List<Protocol.DeckInfo>(); }
					int tmpFieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken subToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Protocol.DeckInfo deckInfo = Read((Protocol.DeckInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
						deckInfos.Add(deckInfo);
					}
					while(source.TryReadFieldHeader(tmpFieldNumber));
					continue;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterEvolution(), source);
		return obj;
	}
	#endregion
	#region Write methods
	static void Write(Protocol.S2C_SynthesisUserMonsterSkill obj, global::ProtoBuf.ProtoWriter dest) {
		System.Type type = obj.GetType();
		if(type != typeof(Protocol.S2C_SynthesisUserMonsterSkill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SynthesisUserMonsterSkill), type);

		if(obj.monster_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.monster_info, dest);
			Write(obj.monster_info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}

		if(obj.synthesis_result != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.synthesis_result, dest);
		}

		if(obj.use_gold != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gold, dest);
		}

		if(obj.use_gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gem, dest);
		}

		if(obj.after_gold != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold, dest);
		}

		if(obj.after_gold_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gold_art, dest);
		}

		if(obj.after_gem != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem, dest);
		}

		if(obj.after_gem_art != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.after_gem_art, dest);
		}

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
}
