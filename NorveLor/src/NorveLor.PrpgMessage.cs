public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one optional nested message as a length-delimited field. The order of steps matters:
    /// header, then StartSubItem, then the payload, then EndSubItem. Without StartSubItem and
    /// EndSubItem around the callback, the payload bytes would have no length prefix, and a reader
    /// could not find where the nested message ends. The class constraint on T is what lets the
    /// null test below compile, so only reference types can be passed.
    /// </summary>
    private static void WriteSubMessage<T>(int fieldNumber, T value, System.Action<T, ProtoBuf.ProtoWriter> write, ProtoBuf.ProtoWriter writer) where T : class {
        // A null value writes nothing, not even a header. On the wire an absent field and a null
        // one look the same, and Read leaves such a field at whatever value the target message
        // already held.
        if (value == null) {
            return;
        }
        // The tag is (fieldNumber << 3) | 2, written as a varint. For session_info, field 1 gives
        // 1*8+2 = 10, the single byte 0x0A. Field numbers from 16 up to 2047 need a two-byte tag,
        // so every payload field from 101 upward costs two bytes of header.
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, ProtoBuf.WireType.String, writer);
        // The header must already be written before this call, because the length that follows
        // belongs to the field just announced. The returned token must be handed back to
        // EndSubItem on this same writer. The value is passed along with the writer, so the
        // library sees which object is being nested.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
        // The callback receives the same writer and writes only the inner fields. It must not open
        // or close sub-items it does not itself end, or the token below would no longer match the
        // current nesting level.
        write(value, writer);
        // Closing with the token from StartSubItem fixes the length prefix to the number of bytes
        // the callback produced. An exception in the callback skips this line and leaves the
        // sub-item open on the writer.
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Decides which msg_id values Write will put on the wire. The accepted set is 0 plus four
    /// closed ranges, and the three non-zero upper ranges match exactly the payload fields Write
    /// emits: 101–204, 207–254, 259–336 and 351–444. Values from 1 to 100 and all negatives are
    /// rejected, as are 205–206, 255–258, 337–350 and anything above 444.
    /// </summary>
    private static bool IsKnownMessageId(int messageId) {
        // Traced examples: 0 passes on the first test; 150 falls in 101–204 and passes; 205 fails
        // all four tests because it is above 204 and below 207, so Write goes to
        // ThrowEnumException; 340 is above 336 and below 351, so it is rejected too; 444 is the
        // largest accepted value and 445 is rejected.
        return messageId == 0
            || (messageId >= 101 && messageId <= 204)
            || (messageId >= 207 && messageId <= 254)
            || (messageId >= 259 && messageId <= 336)
            || (messageId >= 351 && messageId <= 444);
    }

    /// <summary>
    /// Encodes a PrpgMessage in ascending field order. First comes session_info (1), then msg_id
    /// (2), then every non-null payload from 101 to 444, and last any captured extension data.
    /// msg_id and the payloads are written independently: nothing here ties the id to which payload
    /// is set, so zero, one or several payloads may appear, each under its own field number. Each
    /// nested call uses the method group Write, and the compiler resolves it to the overload whose
    /// first parameter matches that field's type.
    /// </summary>
    private static void Write(Protocol.PrpgMessage message, ProtoBuf.ProtoWriter writer) {
        // The test is for exact type equality, so an instance of any type derived from PrpgMessage
        // is refused here rather than written with only the base fields.
        if (message.GetType() != typeof(Protocol.PrpgMessage)) {
            // For a derived instance this reports both the expected type and the actual runtime
            // type. Nothing has been written to the writer yet at this point.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.PrpgMessage), message.GetType());
        }
        // session_info is nested as field 1 with its own sub-item. When it is null no bytes are
        // produced for it, and field 2 follows directly after whatever precedes this message.
        WriteSubMessage(1, message.session_info, Write, writer);

        // The enum is read once into a local. Both the range test and the value written then use
        // the same int cast, so the check and the emitted number cannot differ.
        Protocol.PrpgMessageID messageId = message.msg_id;
        // msg_id is encoded as a varint with tag 2*8+0 = 16, the single byte 0x10. The header is
        // written unconditionally before the range check, so even a msg_id of 0 produces bytes on
        // the wire: 0x10 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // Only values accepted by IsKnownMessageId are written as numbers. The cast to int means
        // the test works on the enum's numeric value, whatever names the enum declares.
        if (IsKnownMessageId((int)messageId)) {
            // Varint size depends on the value. 101 fits in one byte (0x65). 300 takes two: 300 &
            // 127 = 44 becomes 0xAC with the continuation bit set, then 300 >> 7 = 2 gives 0x02,
            // so the bytes are AC 02.
            ProtoBuf.ProtoWriter.WriteInt32((int)messageId, writer);
        }
        else {
            // Reached for any value outside the accepted set, for example 205 or 100. The enum
            // value itself is passed so the failure can report which id was rejected.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, messageId);
        }

        // The payload block starts here. Field 101 gets tag 101*8+2 = 810, written as the varint
        // bytes AA 06 (810 & 127 = 42 becomes 0xAA, and 810 >> 7 = 6). Each following line raises
        // the tag by 8. Because every payload goes through WriteSubMessage, each null payload
        // costs nothing on the wire.
        WriteSubMessage(101, message.msg_101, Write, writer);
        WriteSubMessage(102, message.msg_102, Write, writer);
        WriteSubMessage(103, message.msg_103, Write, writer);
        WriteSubMessage(104, message.msg_104, Write, writer);
        WriteSubMessage(105, message.msg_105, Write, writer);
        WriteSubMessage(106, message.msg_106, Write, writer);
        WriteSubMessage(107, message.msg_107, Write, writer);
        WriteSubMessage(108, message.msg_108, Write, writer);
        WriteSubMessage(109, message.msg_109, Write, writer);
        WriteSubMessage(110, message.msg_110, Write, writer);
        WriteSubMessage(111, message.msg_111, Write, writer);
        WriteSubMessage(112, message.msg_112, Write, writer);
        WriteSubMessage(113, message.msg_113, Write, writer);
        WriteSubMessage(114, message.msg_114, Write, writer);
        WriteSubMessage(115, message.msg_115, Write, writer);
        WriteSubMessage(116, message.msg_116, Write, writer);
        // Within one message every field number appears at most once, since each is written from a
        // single property. Their ascending order is what the protobuf format treats as canonical,
        // though a reader must accept any order.
        WriteSubMessage(117, message.msg_117, Write, writer);
        WriteSubMessage(118, message.msg_118, Write, writer);
        WriteSubMessage(119, message.msg_119, Write, writer);
        WriteSubMessage(120, message.msg_120, Write, writer);
        WriteSubMessage(121, message.msg_121, Write, writer);
        WriteSubMessage(122, message.msg_122, Write, writer);
        WriteSubMessage(123, message.msg_123, Write, writer);
        WriteSubMessage(124, message.msg_124, Write, writer);
        WriteSubMessage(125, message.msg_125, Write, writer);
        WriteSubMessage(126, message.msg_126, Write, writer);
        WriteSubMessage(127, message.msg_127, Write, writer);
        WriteSubMessage(128, message.msg_128, Write, writer);
        WriteSubMessage(129, message.msg_129, Write, writer);
        WriteSubMessage(130, message.msg_130, Write, writer);
        WriteSubMessage(131, message.msg_131, Write, writer);
        WriteSubMessage(132, message.msg_132, Write, writer);
        WriteSubMessage(133, message.msg_133, Write, writer);
        WriteSubMessage(134, message.msg_134, Write, writer);
        WriteSubMessage(135, message.msg_135, Write, writer);
        WriteSubMessage(136, message.msg_136, Write, writer);
        WriteSubMessage(137, message.msg_137, Write, writer);
        WriteSubMessage(138, message.msg_138, Write, writer);
        WriteSubMessage(139, message.msg_139, Write, writer);
        WriteSubMessage(140, message.msg_140, Write, writer);
        WriteSubMessage(141, message.msg_141, Write, writer);
        WriteSubMessage(142, message.msg_142, Write, writer);
        WriteSubMessage(143, message.msg_143, Write, writer);
        WriteSubMessage(144, message.msg_144, Write, writer);
        WriteSubMessage(145, message.msg_145, Write, writer);
        WriteSubMessage(146, message.msg_146, Write, writer);
        WriteSubMessage(147, message.msg_147, Write, writer);
        WriteSubMessage(148, message.msg_148, Write, writer);
        WriteSubMessage(149, message.msg_149, Write, writer);
        WriteSubMessage(150, message.msg_150, Write, writer);
        WriteSubMessage(151, message.msg_151, Write, writer);
        WriteSubMessage(152, message.msg_152, Write, writer);
        WriteSubMessage(153, message.msg_153, Write, writer);
        WriteSubMessage(154, message.msg_154, Write, writer);
        WriteSubMessage(155, message.msg_155, Write, writer);
        WriteSubMessage(156, message.msg_156, Write, writer);
        WriteSubMessage(157, message.msg_157, Write, writer);
        WriteSubMessage(158, message.msg_158, Write, writer);
        WriteSubMessage(159, message.msg_159, Write, writer);
        WriteSubMessage(160, message.msg_160, Write, writer);
        WriteSubMessage(161, message.msg_161, Write, writer);
        WriteSubMessage(162, message.msg_162, Write, writer);
        WriteSubMessage(163, message.msg_163, Write, writer);
        WriteSubMessage(164, message.msg_164, Write, writer);
        WriteSubMessage(165, message.msg_165, Write, writer);
        WriteSubMessage(166, message.msg_166, Write, writer);
        WriteSubMessage(167, message.msg_167, Write, writer);
        WriteSubMessage(168, message.msg_168, Write, writer);
        WriteSubMessage(169, message.msg_169, Write, writer);
        WriteSubMessage(170, message.msg_170, Write, writer);
        WriteSubMessage(171, message.msg_171, Write, writer);
        WriteSubMessage(172, message.msg_172, Write, writer);
        WriteSubMessage(173, message.msg_173, Write, writer);
        WriteSubMessage(174, message.msg_174, Write, writer);
        WriteSubMessage(175, message.msg_175, Write, writer);
        WriteSubMessage(176, message.msg_176, Write, writer);
        WriteSubMessage(177, message.msg_177, Write, writer);
        WriteSubMessage(178, message.msg_178, Write, writer);
        WriteSubMessage(179, message.msg_179, Write, writer);
        WriteSubMessage(180, message.msg_180, Write, writer);
        WriteSubMessage(181, message.msg_181, Write, writer);
        WriteSubMessage(182, message.msg_182, Write, writer);
        WriteSubMessage(183, message.msg_183, Write, writer);
        WriteSubMessage(184, message.msg_184, Write, writer);
        WriteSubMessage(185, message.msg_185, Write, writer);
        WriteSubMessage(186, message.msg_186, Write, writer);
        WriteSubMessage(187, message.msg_187, Write, writer);
        WriteSubMessage(188, message.msg_188, Write, writer);
        WriteSubMessage(189, message.msg_189, Write, writer);
        WriteSubMessage(190, message.msg_190, Write, writer);
        WriteSubMessage(191, message.msg_191, Write, writer);
        WriteSubMessage(192, message.msg_192, Write, writer);
        WriteSubMessage(193, message.msg_193, Write, writer);
        WriteSubMessage(194, message.msg_194, Write, writer);
        WriteSubMessage(195, message.msg_195, Write, writer);
        WriteSubMessage(196, message.msg_196, Write, writer);
        WriteSubMessage(197, message.msg_197, Write, writer);
        WriteSubMessage(198, message.msg_198, Write, writer);
        WriteSubMessage(199, message.msg_199, Write, writer);
        WriteSubMessage(200, message.msg_200, Write, writer);
        WriteSubMessage(201, message.msg_201, Write, writer);
        WriteSubMessage(202, message.msg_202, Write, writer);
        WriteSubMessage(203, message.msg_203, Write, writer);
        // Field 204 closes the first run, which holds 104 fields (101 to 204). No fields 205 or
        // 206 are written here, matching the gap in IsKnownMessageId.
        WriteSubMessage(204, message.msg_204, Write, writer);
        // The second run starts at 207. Its tag is 207*8+2 = 1658, sent as FA 0C: 1658 & 127 = 122
        // becomes 0xFA, and 1658 >> 7 = 12 gives 0x0C.
        WriteSubMessage(207, message.msg_207, Write, writer);
        WriteSubMessage(208, message.msg_208, Write, writer);
        WriteSubMessage(209, message.msg_209, Write, writer);
        WriteSubMessage(210, message.msg_210, Write, writer);
        WriteSubMessage(211, message.msg_211, Write, writer);
        WriteSubMessage(212, message.msg_212, Write, writer);
        WriteSubMessage(213, message.msg_213, Write, writer);
        WriteSubMessage(214, message.msg_214, Write, writer);
        WriteSubMessage(215, message.msg_215, Write, writer);
        WriteSubMessage(216, message.msg_216, Write, writer);
        WriteSubMessage(217, message.msg_217, Write, writer);
        WriteSubMessage(218, message.msg_218, Write, writer);
        WriteSubMessage(219, message.msg_219, Write, writer);
        WriteSubMessage(220, message.msg_220, Write, writer);
        WriteSubMessage(221, message.msg_221, Write, writer);
        WriteSubMessage(222, message.msg_222, Write, writer);
        WriteSubMessage(223, message.msg_223, Write, writer);
        WriteSubMessage(224, message.msg_224, Write, writer);
        WriteSubMessage(225, message.msg_225, Write, writer);
        WriteSubMessage(226, message.msg_226, Write, writer);
        WriteSubMessage(227, message.msg_227, Write, writer);
        WriteSubMessage(228, message.msg_228, Write, writer);
        WriteSubMessage(229, message.msg_229, Write, writer);
        WriteSubMessage(230, message.msg_230, Write, writer);
        WriteSubMessage(231, message.msg_231, Write, writer);
        WriteSubMessage(232, message.msg_232, Write, writer);
        WriteSubMessage(233, message.msg_233, Write, writer);
        WriteSubMessage(234, message.msg_234, Write, writer);
        WriteSubMessage(235, message.msg_235, Write, writer);
        WriteSubMessage(236, message.msg_236, Write, writer);
        WriteSubMessage(237, message.msg_237, Write, writer);
        WriteSubMessage(238, message.msg_238, Write, writer);
        WriteSubMessage(239, message.msg_239, Write, writer);
        WriteSubMessage(240, message.msg_240, Write, writer);
        WriteSubMessage(241, message.msg_241, Write, writer);
        WriteSubMessage(242, message.msg_242, Write, writer);
        WriteSubMessage(243, message.msg_243, Write, writer);
        WriteSubMessage(244, message.msg_244, Write, writer);
        WriteSubMessage(245, message.msg_245, Write, writer);
        WriteSubMessage(246, message.msg_246, Write, writer);
        WriteSubMessage(247, message.msg_247, Write, writer);
        WriteSubMessage(248, message.msg_248, Write, writer);
        WriteSubMessage(249, message.msg_249, Write, writer);
        WriteSubMessage(250, message.msg_250, Write, writer);
        WriteSubMessage(251, message.msg_251, Write, writer);
        WriteSubMessage(252, message.msg_252, Write, writer);
        WriteSubMessage(253, message.msg_253, Write, writer);
        // Field 254 ends the second run of 48 fields. Numbers 255 to 258 are skipped both here and
        // in IsKnownMessageId.
        WriteSubMessage(254, message.msg_254, Write, writer);
        // The third run starts at 259. Its tag is 259*8+2 = 2074, sent as 9A 10: 2074 - 2048 = 26
        // becomes 0x9A, and 2074 >> 7 = 16 gives 0x10.
        WriteSubMessage(259, message.msg_259, Write, writer);
        WriteSubMessage(260, message.msg_260, Write, writer);
        WriteSubMessage(261, message.msg_261, Write, writer);
        WriteSubMessage(262, message.msg_262, Write, writer);
        WriteSubMessage(263, message.msg_263, Write, writer);
        WriteSubMessage(264, message.msg_264, Write, writer);
        WriteSubMessage(265, message.msg_265, Write, writer);
        WriteSubMessage(266, message.msg_266, Write, writer);
        WriteSubMessage(267, message.msg_267, Write, writer);
        WriteSubMessage(268, message.msg_268, Write, writer);
        WriteSubMessage(269, message.msg_269, Write, writer);
        WriteSubMessage(270, message.msg_270, Write, writer);
        WriteSubMessage(271, message.msg_271, Write, writer);
        WriteSubMessage(272, message.msg_272, Write, writer);
        WriteSubMessage(273, message.msg_273, Write, writer);
        WriteSubMessage(274, message.msg_274, Write, writer);
        WriteSubMessage(275, message.msg_275, Write, writer);
        WriteSubMessage(276, message.msg_276, Write, writer);
        WriteSubMessage(277, message.msg_277, Write, writer);
        WriteSubMessage(278, message.msg_278, Write, writer);
        WriteSubMessage(279, message.msg_279, Write, writer);
        WriteSubMessage(280, message.msg_280, Write, writer);
        WriteSubMessage(281, message.msg_281, Write, writer);
        WriteSubMessage(282, message.msg_282, Write, writer);
        WriteSubMessage(283, message.msg_283, Write, writer);
        WriteSubMessage(284, message.msg_284, Write, writer);
        WriteSubMessage(285, message.msg_285, Write, writer);
        WriteSubMessage(286, message.msg_286, Write, writer);
        WriteSubMessage(287, message.msg_287, Write, writer);
        WriteSubMessage(288, message.msg_288, Write, writer);
        WriteSubMessage(289, message.msg_289, Write, writer);
        WriteSubMessage(290, message.msg_290, Write, writer);
        WriteSubMessage(291, message.msg_291, Write, writer);
        WriteSubMessage(292, message.msg_292, Write, writer);
        WriteSubMessage(293, message.msg_293, Write, writer);
        WriteSubMessage(294, message.msg_294, Write, writer);
        WriteSubMessage(295, message.msg_295, Write, writer);
        WriteSubMessage(296, message.msg_296, Write, writer);
        WriteSubMessage(297, message.msg_297, Write, writer);
        WriteSubMessage(298, message.msg_298, Write, writer);
        WriteSubMessage(299, message.msg_299, Write, writer);
        WriteSubMessage(300, message.msg_300, Write, writer);
        WriteSubMessage(301, message.msg_301, Write, writer);
        WriteSubMessage(302, message.msg_302, Write, writer);
        WriteSubMessage(303, message.msg_303, Write, writer);
        WriteSubMessage(304, message.msg_304, Write, writer);
        WriteSubMessage(305, message.msg_305, Write, writer);
        WriteSubMessage(306, message.msg_306, Write, writer);
        WriteSubMessage(307, message.msg_307, Write, writer);
        WriteSubMessage(308, message.msg_308, Write, writer);
        WriteSubMessage(309, message.msg_309, Write, writer);
        WriteSubMessage(310, message.msg_310, Write, writer);
        WriteSubMessage(311, message.msg_311, Write, writer);
        WriteSubMessage(312, message.msg_312, Write, writer);
        WriteSubMessage(313, message.msg_313, Write, writer);
        WriteSubMessage(314, message.msg_314, Write, writer);
        WriteSubMessage(315, message.msg_315, Write, writer);
        WriteSubMessage(316, message.msg_316, Write, writer);
        WriteSubMessage(317, message.msg_317, Write, writer);
        WriteSubMessage(318, message.msg_318, Write, writer);
        WriteSubMessage(319, message.msg_319, Write, writer);
        WriteSubMessage(320, message.msg_320, Write, writer);
        WriteSubMessage(321, message.msg_321, Write, writer);
        WriteSubMessage(322, message.msg_322, Write, writer);
        WriteSubMessage(323, message.msg_323, Write, writer);
        WriteSubMessage(324, message.msg_324, Write, writer);
        WriteSubMessage(325, message.msg_325, Write, writer);
        WriteSubMessage(326, message.msg_326, Write, writer);
        WriteSubMessage(327, message.msg_327, Write, writer);
        WriteSubMessage(328, message.msg_328, Write, writer);
        WriteSubMessage(329, message.msg_329, Write, writer);
        WriteSubMessage(330, message.msg_330, Write, writer);
        WriteSubMessage(331, message.msg_331, Write, writer);
        WriteSubMessage(332, message.msg_332, Write, writer);
        WriteSubMessage(333, message.msg_333, Write, writer);
        WriteSubMessage(334, message.msg_334, Write, writer);
        WriteSubMessage(335, message.msg_335, Write, writer);
        // Field 336 ends the third run of 78 fields. Nothing from 337 to 350 is written, which is
        // the last gap in the accepted id set.
        WriteSubMessage(336, message.msg_336, Write, writer);
        // The last run starts at 351. Its tag is 351*8+2 = 2810, sent as FA 15: 2810 - 2688 = 122
        // becomes 0xFA, and 2810 >> 7 = 21 gives 0x15.
        WriteSubMessage(351, message.msg_351, Write, writer);
        WriteSubMessage(352, message.msg_352, Write, writer);
        WriteSubMessage(353, message.msg_353, Write, writer);
        WriteSubMessage(354, message.msg_354, Write, writer);
        WriteSubMessage(355, message.msg_355, Write, writer);
        WriteSubMessage(356, message.msg_356, Write, writer);
        WriteSubMessage(357, message.msg_357, Write, writer);
        WriteSubMessage(358, message.msg_358, Write, writer);
        WriteSubMessage(359, message.msg_359, Write, writer);
        WriteSubMessage(360, message.msg_360, Write, writer);
        WriteSubMessage(361, message.msg_361, Write, writer);
        WriteSubMessage(362, message.msg_362, Write, writer);
        WriteSubMessage(363, message.msg_363, Write, writer);
        WriteSubMessage(364, message.msg_364, Write, writer);
        WriteSubMessage(365, message.msg_365, Write, writer);
        WriteSubMessage(366, message.msg_366, Write, writer);
        WriteSubMessage(367, message.msg_367, Write, writer);
        WriteSubMessage(368, message.msg_368, Write, writer);
        WriteSubMessage(369, message.msg_369, Write, writer);
        WriteSubMessage(370, message.msg_370, Write, writer);
        WriteSubMessage(371, message.msg_371, Write, writer);
        WriteSubMessage(372, message.msg_372, Write, writer);
        WriteSubMessage(373, message.msg_373, Write, writer);
        WriteSubMessage(374, message.msg_374, Write, writer);
        WriteSubMessage(375, message.msg_375, Write, writer);
        WriteSubMessage(376, message.msg_376, Write, writer);
        WriteSubMessage(377, message.msg_377, Write, writer);
        WriteSubMessage(378, message.msg_378, Write, writer);
        WriteSubMessage(379, message.msg_379, Write, writer);
        WriteSubMessage(380, message.msg_380, Write, writer);
        WriteSubMessage(381, message.msg_381, Write, writer);
        WriteSubMessage(382, message.msg_382, Write, writer);
        WriteSubMessage(383, message.msg_383, Write, writer);
        WriteSubMessage(384, message.msg_384, Write, writer);
        WriteSubMessage(385, message.msg_385, Write, writer);
        WriteSubMessage(386, message.msg_386, Write, writer);
        WriteSubMessage(387, message.msg_387, Write, writer);
        WriteSubMessage(388, message.msg_388, Write, writer);
        WriteSubMessage(389, message.msg_389, Write, writer);
        WriteSubMessage(390, message.msg_390, Write, writer);
        WriteSubMessage(391, message.msg_391, Write, writer);
        WriteSubMessage(392, message.msg_392, Write, writer);
        WriteSubMessage(393, message.msg_393, Write, writer);
        WriteSubMessage(394, message.msg_394, Write, writer);
        WriteSubMessage(395, message.msg_395, Write, writer);
        WriteSubMessage(396, message.msg_396, Write, writer);
        WriteSubMessage(397, message.msg_397, Write, writer);
        WriteSubMessage(398, message.msg_398, Write, writer);
        WriteSubMessage(399, message.msg_399, Write, writer);
        WriteSubMessage(400, message.msg_400, Write, writer);
        WriteSubMessage(401, message.msg_401, Write, writer);
        WriteSubMessage(402, message.msg_402, Write, writer);
        WriteSubMessage(403, message.msg_403, Write, writer);
        WriteSubMessage(404, message.msg_404, Write, writer);
        WriteSubMessage(405, message.msg_405, Write, writer);
        WriteSubMessage(406, message.msg_406, Write, writer);
        WriteSubMessage(407, message.msg_407, Write, writer);
        WriteSubMessage(408, message.msg_408, Write, writer);
        WriteSubMessage(409, message.msg_409, Write, writer);
        WriteSubMessage(410, message.msg_410, Write, writer);
        WriteSubMessage(411, message.msg_411, Write, writer);
        WriteSubMessage(412, message.msg_412, Write, writer);
        WriteSubMessage(413, message.msg_413, Write, writer);
        WriteSubMessage(414, message.msg_414, Write, writer);
        WriteSubMessage(415, message.msg_415, Write, writer);
        WriteSubMessage(416, message.msg_416, Write, writer);
        WriteSubMessage(417, message.msg_417, Write, writer);
        WriteSubMessage(418, message.msg_418, Write, writer);
        WriteSubMessage(419, message.msg_419, Write, writer);
        WriteSubMessage(420, message.msg_420, Write, writer);
        WriteSubMessage(421, message.msg_421, Write, writer);
        WriteSubMessage(422, message.msg_422, Write, writer);
        WriteSubMessage(423, message.msg_423, Write, writer);
        WriteSubMessage(424, message.msg_424, Write, writer);
        WriteSubMessage(425, message.msg_425, Write, writer);
        WriteSubMessage(426, message.msg_426, Write, writer);
        WriteSubMessage(427, message.msg_427, Write, writer);
        WriteSubMessage(428, message.msg_428, Write, writer);
        WriteSubMessage(429, message.msg_429, Write, writer);
        WriteSubMessage(430, message.msg_430, Write, writer);
        WriteSubMessage(431, message.msg_431, Write, writer);
        WriteSubMessage(432, message.msg_432, Write, writer);
        WriteSubMessage(433, message.msg_433, Write, writer);
        WriteSubMessage(434, message.msg_434, Write, writer);
        WriteSubMessage(435, message.msg_435, Write, writer);
        WriteSubMessage(436, message.msg_436, Write, writer);
        WriteSubMessage(437, message.msg_437, Write, writer);
        WriteSubMessage(438, message.msg_438, Write, writer);
        WriteSubMessage(439, message.msg_439, Write, writer);
        WriteSubMessage(440, message.msg_440, Write, writer);
        WriteSubMessage(441, message.msg_441, Write, writer);
        WriteSubMessage(442, message.msg_442, Write, writer);
        WriteSubMessage(443, message.msg_443, Write, writer);
        // Field 444 is the highest payload, ending a run of 94 fields. Its tag is 444*8+2 = 3554,
        // still two bytes (E2 1B) because it is below the three-byte threshold of 16384. Across
        // the four runs the method writes up to 324 payload fields.
        WriteSubMessage(444, message.msg_444, Write, writer);
        // Extension data goes last. This re-emits fields that Read stored through its default
        // branch, so a message decoded and then re-encoded keeps field numbers this code does not
        // name. They appear after field 444 whatever their own numbers are, so the original field
        // order of such input is not preserved.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads one optional nested message, the counterpart of WriteSubMessage. The current value
    /// is passed to the read callback, so a repeated field merges into it.
    /// </summary>
    private static T ReadSubMessage<T>(T value, System.Func<T, ProtoBuf.ProtoReader, T> read, ProtoBuf.ProtoReader reader) where T : class {
        // Reads the length prefix of the current field and bounds the reader to that many bytes.
        // The callback therefore sees the end of input at the end of the nested message, not at
        // the end of the outer one.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // The callback may return a different instance than it was given, for example a new object
        // when value is null. The result is therefore assigned back rather than assuming the
        // argument was filled in place.
        value = read(value, reader);
        // Uses the token from the matching StartSubItem to leave the nested bounds and restore the
        // enclosing message's limit, so the outer loop in Read continues with the next outer
        // field.
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // Callers assign the result back to the property. When the field occurs again later in the
        // same input, the next call starts from this instance.
        return value;
    }

    /// <summary>
    /// Decodes a PrpgMessage, the counterpart of the writer above: session_info (1), msg_id (2),
    /// each payload from 101 to 444, and any other field as extension data. An unknown msg_id
    /// throws in the PrpgMessageID reader.
    /// </summary>
    private static Protocol.PrpgMessage Read(Protocol.PrpgMessage message, ProtoBuf.ProtoReader reader) {
        // Holds the field number of the header just read. The switch dispatches on the number
        // alone, so the handling of a field depends only on its number, not on its wire type.
        int field;
        // ReadFieldHeader returns 0 once the current bounds are exhausted: the end of the stream
        // at top level, or the end of the sub-item when this message is itself nested. That is the
        // only way the loop ends without an exception.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // A caller-supplied message is merged into: fields present in the input overwrite or
            // merge into it, and absent fields keep their prior values. A new instance is created
            // only when none was passed, and only once at least one field has arrived.
            if (message == null) {
                message = new Protocol.PrpgMessage();
                // A newly created instance is registered with the reader as soon as it exists,
                // before any field value is stored in it. The same two calls are repeated after
                // the loop, so both creation paths treat the object alike.
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // Each case assigns the decoded value back onto the message. A field that occurs twice
            // in the input therefore ends with the result of its last occurrence, merged as
            // ReadSubMessage allows.
            switch (field) {
                // Field 1 is nested, so it is read through ReadSubMessage. The method group Read
                // resolves to the overload whose parameter type matches session_info.
                case 1: message.session_info = ReadSubMessage(message.session_info, Read, reader); break;
                // msg_id is not nested: its overload reads the varint directly, with no sub-item.
                // A repeated field 2 is simply reassigned, so the last value in the input wins.
                case 2: message.msg_id = Read(message.msg_id, reader); break;
                // The payload cases begin here. They cover the same four runs that Write emits, so
                // any message produced by Write decodes with every payload landing in the property
                // it came from.
                case 101: message.msg_101 = ReadSubMessage(message.msg_101, Read, reader); break;
                case 102: message.msg_102 = ReadSubMessage(message.msg_102, Read, reader); break;
                case 103: message.msg_103 = ReadSubMessage(message.msg_103, Read, reader); break;
                case 104: message.msg_104 = ReadSubMessage(message.msg_104, Read, reader); break;
                case 105: message.msg_105 = ReadSubMessage(message.msg_105, Read, reader); break;
                case 106: message.msg_106 = ReadSubMessage(message.msg_106, Read, reader); break;
                case 107: message.msg_107 = ReadSubMessage(message.msg_107, Read, reader); break;
                case 108: message.msg_108 = ReadSubMessage(message.msg_108, Read, reader); break;
                case 109: message.msg_109 = ReadSubMessage(message.msg_109, Read, reader); break;
                case 110: message.msg_110 = ReadSubMessage(message.msg_110, Read, reader); break;
                case 111: message.msg_111 = ReadSubMessage(message.msg_111, Read, reader); break;
                case 112: message.msg_112 = ReadSubMessage(message.msg_112, Read, reader); break;
                case 113: message.msg_113 = ReadSubMessage(message.msg_113, Read, reader); break;
                case 114: message.msg_114 = ReadSubMessage(message.msg_114, Read, reader); break;
                case 115: message.msg_115 = ReadSubMessage(message.msg_115, Read, reader); break;
                case 116: message.msg_116 = ReadSubMessage(message.msg_116, Read, reader); break;
                case 117: message.msg_117 = ReadSubMessage(message.msg_117, Read, reader); break;
                case 118: message.msg_118 = ReadSubMessage(message.msg_118, Read, reader); break;
                case 119: message.msg_119 = ReadSubMessage(message.msg_119, Read, reader); break;
                case 120: message.msg_120 = ReadSubMessage(message.msg_120, Read, reader); break;
                case 121: message.msg_121 = ReadSubMessage(message.msg_121, Read, reader); break;
                case 122: message.msg_122 = ReadSubMessage(message.msg_122, Read, reader); break;
                case 123: message.msg_123 = ReadSubMessage(message.msg_123, Read, reader); break;
                case 124: message.msg_124 = ReadSubMessage(message.msg_124, Read, reader); break;
                case 125: message.msg_125 = ReadSubMessage(message.msg_125, Read, reader); break;
                case 126: message.msg_126 = ReadSubMessage(message.msg_126, Read, reader); break;
                case 127: message.msg_127 = ReadSubMessage(message.msg_127, Read, reader); break;
                case 128: message.msg_128 = ReadSubMessage(message.msg_128, Read, reader); break;
                case 129: message.msg_129 = ReadSubMessage(message.msg_129, Read, reader); break;
                case 130: message.msg_130 = ReadSubMessage(message.msg_130, Read, reader); break;
                case 131: message.msg_131 = ReadSubMessage(message.msg_131, Read, reader); break;
                case 132: message.msg_132 = ReadSubMessage(message.msg_132, Read, reader); break;
                case 133: message.msg_133 = ReadSubMessage(message.msg_133, Read, reader); break;
                case 134: message.msg_134 = ReadSubMessage(message.msg_134, Read, reader); break;
                case 135: message.msg_135 = ReadSubMessage(message.msg_135, Read, reader); break;
                case 136: message.msg_136 = ReadSubMessage(message.msg_136, Read, reader); break;
                case 137: message.msg_137 = ReadSubMessage(message.msg_137, Read, reader); break;
                case 138: message.msg_138 = ReadSubMessage(message.msg_138, Read, reader); break;
                case 139: message.msg_139 = ReadSubMessage(message.msg_139, Read, reader); break;
                case 140: message.msg_140 = ReadSubMessage(message.msg_140, Read, reader); break;
                case 141: message.msg_141 = ReadSubMessage(message.msg_141, Read, reader); break;
                case 142: message.msg_142 = ReadSubMessage(message.msg_142, Read, reader); break;
                case 143: message.msg_143 = ReadSubMessage(message.msg_143, Read, reader); break;
                case 144: message.msg_144 = ReadSubMessage(message.msg_144, Read, reader); break;
                case 145: message.msg_145 = ReadSubMessage(message.msg_145, Read, reader); break;
                case 146: message.msg_146 = ReadSubMessage(message.msg_146, Read, reader); break;
                case 147: message.msg_147 = ReadSubMessage(message.msg_147, Read, reader); break;
                case 148: message.msg_148 = ReadSubMessage(message.msg_148, Read, reader); break;
                case 149: message.msg_149 = ReadSubMessage(message.msg_149, Read, reader); break;
                case 150: message.msg_150 = ReadSubMessage(message.msg_150, Read, reader); break;
                case 151: message.msg_151 = ReadSubMessage(message.msg_151, Read, reader); break;
                case 152: message.msg_152 = ReadSubMessage(message.msg_152, Read, reader); break;
                case 153: message.msg_153 = ReadSubMessage(message.msg_153, Read, reader); break;
                case 154: message.msg_154 = ReadSubMessage(message.msg_154, Read, reader); break;
                case 155: message.msg_155 = ReadSubMessage(message.msg_155, Read, reader); break;
                case 156: message.msg_156 = ReadSubMessage(message.msg_156, Read, reader); break;
                case 157: message.msg_157 = ReadSubMessage(message.msg_157, Read, reader); break;
                case 158: message.msg_158 = ReadSubMessage(message.msg_158, Read, reader); break;
                case 159: message.msg_159 = ReadSubMessage(message.msg_159, Read, reader); break;
                case 160: message.msg_160 = ReadSubMessage(message.msg_160, Read, reader); break;
                case 161: message.msg_161 = ReadSubMessage(message.msg_161, Read, reader); break;
                case 162: message.msg_162 = ReadSubMessage(message.msg_162, Read, reader); break;
                case 163: message.msg_163 = ReadSubMessage(message.msg_163, Read, reader); break;
                case 164: message.msg_164 = ReadSubMessage(message.msg_164, Read, reader); break;
                case 165: message.msg_165 = ReadSubMessage(message.msg_165, Read, reader); break;
                case 166: message.msg_166 = ReadSubMessage(message.msg_166, Read, reader); break;
                case 167: message.msg_167 = ReadSubMessage(message.msg_167, Read, reader); break;
                case 168: message.msg_168 = ReadSubMessage(message.msg_168, Read, reader); break;
                case 169: message.msg_169 = ReadSubMessage(message.msg_169, Read, reader); break;
                case 170: message.msg_170 = ReadSubMessage(message.msg_170, Read, reader); break;
                case 171: message.msg_171 = ReadSubMessage(message.msg_171, Read, reader); break;
                case 172: message.msg_172 = ReadSubMessage(message.msg_172, Read, reader); break;
                case 173: message.msg_173 = ReadSubMessage(message.msg_173, Read, reader); break;
                case 174: message.msg_174 = ReadSubMessage(message.msg_174, Read, reader); break;
                case 175: message.msg_175 = ReadSubMessage(message.msg_175, Read, reader); break;
                case 176: message.msg_176 = ReadSubMessage(message.msg_176, Read, reader); break;
                case 177: message.msg_177 = ReadSubMessage(message.msg_177, Read, reader); break;
                case 178: message.msg_178 = ReadSubMessage(message.msg_178, Read, reader); break;
                case 179: message.msg_179 = ReadSubMessage(message.msg_179, Read, reader); break;
                case 180: message.msg_180 = ReadSubMessage(message.msg_180, Read, reader); break;
                case 181: message.msg_181 = ReadSubMessage(message.msg_181, Read, reader); break;
                case 182: message.msg_182 = ReadSubMessage(message.msg_182, Read, reader); break;
                case 183: message.msg_183 = ReadSubMessage(message.msg_183, Read, reader); break;
                case 184: message.msg_184 = ReadSubMessage(message.msg_184, Read, reader); break;
                case 185: message.msg_185 = ReadSubMessage(message.msg_185, Read, reader); break;
                case 186: message.msg_186 = ReadSubMessage(message.msg_186, Read, reader); break;
                case 187: message.msg_187 = ReadSubMessage(message.msg_187, Read, reader); break;
                case 188: message.msg_188 = ReadSubMessage(message.msg_188, Read, reader); break;
                case 189: message.msg_189 = ReadSubMessage(message.msg_189, Read, reader); break;
                case 190: message.msg_190 = ReadSubMessage(message.msg_190, Read, reader); break;
                case 191: message.msg_191 = ReadSubMessage(message.msg_191, Read, reader); break;
                case 192: message.msg_192 = ReadSubMessage(message.msg_192, Read, reader); break;
                case 193: message.msg_193 = ReadSubMessage(message.msg_193, Read, reader); break;
                case 194: message.msg_194 = ReadSubMessage(message.msg_194, Read, reader); break;
                case 195: message.msg_195 = ReadSubMessage(message.msg_195, Read, reader); break;
                case 196: message.msg_196 = ReadSubMessage(message.msg_196, Read, reader); break;
                case 197: message.msg_197 = ReadSubMessage(message.msg_197, Read, reader); break;
                case 198: message.msg_198 = ReadSubMessage(message.msg_198, Read, reader); break;
                case 199: message.msg_199 = ReadSubMessage(message.msg_199, Read, reader); break;
                case 200: message.msg_200 = ReadSubMessage(message.msg_200, Read, reader); break;
                case 201: message.msg_201 = ReadSubMessage(message.msg_201, Read, reader); break;
                case 202: message.msg_202 = ReadSubMessage(message.msg_202, Read, reader); break;
                case 203: message.msg_203 = ReadSubMessage(message.msg_203, Read, reader); break;
                // Field 204 is the last case of the first run. Incoming fields 205 and 206 have no
                // case and fall through to default.
                case 204: message.msg_204 = ReadSubMessage(message.msg_204, Read, reader); break;
                // The second run, 207 to 254, mirrors the writer. An input containing fields 255
                // to 258 reaches default instead.
                case 207: message.msg_207 = ReadSubMessage(message.msg_207, Read, reader); break;
                case 208: message.msg_208 = ReadSubMessage(message.msg_208, Read, reader); break;
                case 209: message.msg_209 = ReadSubMessage(message.msg_209, Read, reader); break;
                case 210: message.msg_210 = ReadSubMessage(message.msg_210, Read, reader); break;
                case 211: message.msg_211 = ReadSubMessage(message.msg_211, Read, reader); break;
                case 212: message.msg_212 = ReadSubMessage(message.msg_212, Read, reader); break;
                case 213: message.msg_213 = ReadSubMessage(message.msg_213, Read, reader); break;
                case 214: message.msg_214 = ReadSubMessage(message.msg_214, Read, reader); break;
                case 215: message.msg_215 = ReadSubMessage(message.msg_215, Read, reader); break;
                case 216: message.msg_216 = ReadSubMessage(message.msg_216, Read, reader); break;
                case 217: message.msg_217 = ReadSubMessage(message.msg_217, Read, reader); break;
                case 218: message.msg_218 = ReadSubMessage(message.msg_218, Read, reader); break;
                case 219: message.msg_219 = ReadSubMessage(message.msg_219, Read, reader); break;
                case 220: message.msg_220 = ReadSubMessage(message.msg_220, Read, reader); break;
                case 221: message.msg_221 = ReadSubMessage(message.msg_221, Read, reader); break;
                case 222: message.msg_222 = ReadSubMessage(message.msg_222, Read, reader); break;
                case 223: message.msg_223 = ReadSubMessage(message.msg_223, Read, reader); break;
                case 224: message.msg_224 = ReadSubMessage(message.msg_224, Read, reader); break;
                case 225: message.msg_225 = ReadSubMessage(message.msg_225, Read, reader); break;
                case 226: message.msg_226 = ReadSubMessage(message.msg_226, Read, reader); break;
                case 227: message.msg_227 = ReadSubMessage(message.msg_227, Read, reader); break;
                case 228: message.msg_228 = ReadSubMessage(message.msg_228, Read, reader); break;
                case 229: message.msg_229 = ReadSubMessage(message.msg_229, Read, reader); break;
                case 230: message.msg_230 = ReadSubMessage(message.msg_230, Read, reader); break;
                case 231: message.msg_231 = ReadSubMessage(message.msg_231, Read, reader); break;
                case 232: message.msg_232 = ReadSubMessage(message.msg_232, Read, reader); break;
                case 233: message.msg_233 = ReadSubMessage(message.msg_233, Read, reader); break;
                case 234: message.msg_234 = ReadSubMessage(message.msg_234, Read, reader); break;
                case 235: message.msg_235 = ReadSubMessage(message.msg_235, Read, reader); break;
                case 236: message.msg_236 = ReadSubMessage(message.msg_236, Read, reader); break;
                case 237: message.msg_237 = ReadSubMessage(message.msg_237, Read, reader); break;
                case 238: message.msg_238 = ReadSubMessage(message.msg_238, Read, reader); break;
                case 239: message.msg_239 = ReadSubMessage(message.msg_239, Read, reader); break;
                case 240: message.msg_240 = ReadSubMessage(message.msg_240, Read, reader); break;
                case 241: message.msg_241 = ReadSubMessage(message.msg_241, Read, reader); break;
                case 242: message.msg_242 = ReadSubMessage(message.msg_242, Read, reader); break;
                case 243: message.msg_243 = ReadSubMessage(message.msg_243, Read, reader); break;
                case 244: message.msg_244 = ReadSubMessage(message.msg_244, Read, reader); break;
                case 245: message.msg_245 = ReadSubMessage(message.msg_245, Read, reader); break;
                case 246: message.msg_246 = ReadSubMessage(message.msg_246, Read, reader); break;
                case 247: message.msg_247 = ReadSubMessage(message.msg_247, Read, reader); break;
                case 248: message.msg_248 = ReadSubMessage(message.msg_248, Read, reader); break;
                case 249: message.msg_249 = ReadSubMessage(message.msg_249, Read, reader); break;
                case 250: message.msg_250 = ReadSubMessage(message.msg_250, Read, reader); break;
                case 251: message.msg_251 = ReadSubMessage(message.msg_251, Read, reader); break;
                case 252: message.msg_252 = ReadSubMessage(message.msg_252, Read, reader); break;
                case 253: message.msg_253 = ReadSubMessage(message.msg_253, Read, reader); break;
                case 254: message.msg_254 = ReadSubMessage(message.msg_254, Read, reader); break;
                // The third run, 259 to 336, mirrors the writer's third block. Fields 337 to 350
                // have no case here.
                case 259: message.msg_259 = ReadSubMessage(message.msg_259, Read, reader); break;
                case 260: message.msg_260 = ReadSubMessage(message.msg_260, Read, reader); break;
                case 261: message.msg_261 = ReadSubMessage(message.msg_261, Read, reader); break;
                case 262: message.msg_262 = ReadSubMessage(message.msg_262, Read, reader); break;
                case 263: message.msg_263 = ReadSubMessage(message.msg_263, Read, reader); break;
                case 264: message.msg_264 = ReadSubMessage(message.msg_264, Read, reader); break;
                case 265: message.msg_265 = ReadSubMessage(message.msg_265, Read, reader); break;
                case 266: message.msg_266 = ReadSubMessage(message.msg_266, Read, reader); break;
                case 267: message.msg_267 = ReadSubMessage(message.msg_267, Read, reader); break;
                case 268: message.msg_268 = ReadSubMessage(message.msg_268, Read, reader); break;
                case 269: message.msg_269 = ReadSubMessage(message.msg_269, Read, reader); break;
                case 270: message.msg_270 = ReadSubMessage(message.msg_270, Read, reader); break;
                case 271: message.msg_271 = ReadSubMessage(message.msg_271, Read, reader); break;
                case 272: message.msg_272 = ReadSubMessage(message.msg_272, Read, reader); break;
                case 273: message.msg_273 = ReadSubMessage(message.msg_273, Read, reader); break;
                case 274: message.msg_274 = ReadSubMessage(message.msg_274, Read, reader); break;
                case 275: message.msg_275 = ReadSubMessage(message.msg_275, Read, reader); break;
                case 276: message.msg_276 = ReadSubMessage(message.msg_276, Read, reader); break;
                case 277: message.msg_277 = ReadSubMessage(message.msg_277, Read, reader); break;
                case 278: message.msg_278 = ReadSubMessage(message.msg_278, Read, reader); break;
                case 279: message.msg_279 = ReadSubMessage(message.msg_279, Read, reader); break;
                case 280: message.msg_280 = ReadSubMessage(message.msg_280, Read, reader); break;
                case 281: message.msg_281 = ReadSubMessage(message.msg_281, Read, reader); break;
                case 282: message.msg_282 = ReadSubMessage(message.msg_282, Read, reader); break;
                case 283: message.msg_283 = ReadSubMessage(message.msg_283, Read, reader); break;
                case 284: message.msg_284 = ReadSubMessage(message.msg_284, Read, reader); break;
                case 285: message.msg_285 = ReadSubMessage(message.msg_285, Read, reader); break;
                case 286: message.msg_286 = ReadSubMessage(message.msg_286, Read, reader); break;
                case 287: message.msg_287 = ReadSubMessage(message.msg_287, Read, reader); break;
                case 288: message.msg_288 = ReadSubMessage(message.msg_288, Read, reader); break;
                case 289: message.msg_289 = ReadSubMessage(message.msg_289, Read, reader); break;
                case 290: message.msg_290 = ReadSubMessage(message.msg_290, Read, reader); break;
                case 291: message.msg_291 = ReadSubMessage(message.msg_291, Read, reader); break;
                case 292: message.msg_292 = ReadSubMessage(message.msg_292, Read, reader); break;
                case 293: message.msg_293 = ReadSubMessage(message.msg_293, Read, reader); break;
                case 294: message.msg_294 = ReadSubMessage(message.msg_294, Read, reader); break;
                case 295: message.msg_295 = ReadSubMessage(message.msg_295, Read, reader); break;
                case 296: message.msg_296 = ReadSubMessage(message.msg_296, Read, reader); break;
                case 297: message.msg_297 = ReadSubMessage(message.msg_297, Read, reader); break;
                case 298: message.msg_298 = ReadSubMessage(message.msg_298, Read, reader); break;
                case 299: message.msg_299 = ReadSubMessage(message.msg_299, Read, reader); break;
                case 300: message.msg_300 = ReadSubMessage(message.msg_300, Read, reader); break;
                case 301: message.msg_301 = ReadSubMessage(message.msg_301, Read, reader); break;
                case 302: message.msg_302 = ReadSubMessage(message.msg_302, Read, reader); break;
                case 303: message.msg_303 = ReadSubMessage(message.msg_303, Read, reader); break;
                case 304: message.msg_304 = ReadSubMessage(message.msg_304, Read, reader); break;
                case 305: message.msg_305 = ReadSubMessage(message.msg_305, Read, reader); break;
                case 306: message.msg_306 = ReadSubMessage(message.msg_306, Read, reader); break;
                case 307: message.msg_307 = ReadSubMessage(message.msg_307, Read, reader); break;
                case 308: message.msg_308 = ReadSubMessage(message.msg_308, Read, reader); break;
                case 309: message.msg_309 = ReadSubMessage(message.msg_309, Read, reader); break;
                case 310: message.msg_310 = ReadSubMessage(message.msg_310, Read, reader); break;
                case 311: message.msg_311 = ReadSubMessage(message.msg_311, Read, reader); break;
                case 312: message.msg_312 = ReadSubMessage(message.msg_312, Read, reader); break;
                case 313: message.msg_313 = ReadSubMessage(message.msg_313, Read, reader); break;
                case 314: message.msg_314 = ReadSubMessage(message.msg_314, Read, reader); break;
                case 315: message.msg_315 = ReadSubMessage(message.msg_315, Read, reader); break;
                case 316: message.msg_316 = ReadSubMessage(message.msg_316, Read, reader); break;
                case 317: message.msg_317 = ReadSubMessage(message.msg_317, Read, reader); break;
                case 318: message.msg_318 = ReadSubMessage(message.msg_318, Read, reader); break;
                case 319: message.msg_319 = ReadSubMessage(message.msg_319, Read, reader); break;
                case 320: message.msg_320 = ReadSubMessage(message.msg_320, Read, reader); break;
                case 321: message.msg_321 = ReadSubMessage(message.msg_321, Read, reader); break;
                case 322: message.msg_322 = ReadSubMessage(message.msg_322, Read, reader); break;
                case 323: message.msg_323 = ReadSubMessage(message.msg_323, Read, reader); break;
                case 324: message.msg_324 = ReadSubMessage(message.msg_324, Read, reader); break;
                case 325: message.msg_325 = ReadSubMessage(message.msg_325, Read, reader); break;
                case 326: message.msg_326 = ReadSubMessage(message.msg_326, Read, reader); break;
                case 327: message.msg_327 = ReadSubMessage(message.msg_327, Read, reader); break;
                case 328: message.msg_328 = ReadSubMessage(message.msg_328, Read, reader); break;
                case 329: message.msg_329 = ReadSubMessage(message.msg_329, Read, reader); break;
                case 330: message.msg_330 = ReadSubMessage(message.msg_330, Read, reader); break;
                case 331: message.msg_331 = ReadSubMessage(message.msg_331, Read, reader); break;
                case 332: message.msg_332 = ReadSubMessage(message.msg_332, Read, reader); break;
                case 333: message.msg_333 = ReadSubMessage(message.msg_333, Read, reader); break;
                case 334: message.msg_334 = ReadSubMessage(message.msg_334, Read, reader); break;
                case 335: message.msg_335 = ReadSubMessage(message.msg_335, Read, reader); break;
                case 336: message.msg_336 = ReadSubMessage(message.msg_336, Read, reader); break;
                // The final run, 351 to 444, mirrors the writer's last block. Any field numbered
                // above 444 is handled by default.
                case 351: message.msg_351 = ReadSubMessage(message.msg_351, Read, reader); break;
                case 352: message.msg_352 = ReadSubMessage(message.msg_352, Read, reader); break;
                case 353: message.msg_353 = ReadSubMessage(message.msg_353, Read, reader); break;
                case 354: message.msg_354 = ReadSubMessage(message.msg_354, Read, reader); break;
                case 355: message.msg_355 = ReadSubMessage(message.msg_355, Read, reader); break;
                case 356: message.msg_356 = ReadSubMessage(message.msg_356, Read, reader); break;
                case 357: message.msg_357 = ReadSubMessage(message.msg_357, Read, reader); break;
                case 358: message.msg_358 = ReadSubMessage(message.msg_358, Read, reader); break;
                case 359: message.msg_359 = ReadSubMessage(message.msg_359, Read, reader); break;
                case 360: message.msg_360 = ReadSubMessage(message.msg_360, Read, reader); break;
                case 361: message.msg_361 = ReadSubMessage(message.msg_361, Read, reader); break;
                case 362: message.msg_362 = ReadSubMessage(message.msg_362, Read, reader); break;
                case 363: message.msg_363 = ReadSubMessage(message.msg_363, Read, reader); break;
                case 364: message.msg_364 = ReadSubMessage(message.msg_364, Read, reader); break;
                case 365: message.msg_365 = ReadSubMessage(message.msg_365, Read, reader); break;
                case 366: message.msg_366 = ReadSubMessage(message.msg_366, Read, reader); break;
                case 367: message.msg_367 = ReadSubMessage(message.msg_367, Read, reader); break;
                case 368: message.msg_368 = ReadSubMessage(message.msg_368, Read, reader); break;
                case 369: message.msg_369 = ReadSubMessage(message.msg_369, Read, reader); break;
                case 370: message.msg_370 = ReadSubMessage(message.msg_370, Read, reader); break;
                case 371: message.msg_371 = ReadSubMessage(message.msg_371, Read, reader); break;
                case 372: message.msg_372 = ReadSubMessage(message.msg_372, Read, reader); break;
                case 373: message.msg_373 = ReadSubMessage(message.msg_373, Read, reader); break;
                case 374: message.msg_374 = ReadSubMessage(message.msg_374, Read, reader); break;
                case 375: message.msg_375 = ReadSubMessage(message.msg_375, Read, reader); break;
                case 376: message.msg_376 = ReadSubMessage(message.msg_376, Read, reader); break;
                case 377: message.msg_377 = ReadSubMessage(message.msg_377, Read, reader); break;
                case 378: message.msg_378 = ReadSubMessage(message.msg_378, Read, reader); break;
                case 379: message.msg_379 = ReadSubMessage(message.msg_379, Read, reader); break;
                case 380: message.msg_380 = ReadSubMessage(message.msg_380, Read, reader); break;
                case 381: message.msg_381 = ReadSubMessage(message.msg_381, Read, reader); break;
                case 382: message.msg_382 = ReadSubMessage(message.msg_382, Read, reader); break;
                case 383: message.msg_383 = ReadSubMessage(message.msg_383, Read, reader); break;
                case 384: message.msg_384 = ReadSubMessage(message.msg_384, Read, reader); break;
                case 385: message.msg_385 = ReadSubMessage(message.msg_385, Read, reader); break;
                case 386: message.msg_386 = ReadSubMessage(message.msg_386, Read, reader); break;
                case 387: message.msg_387 = ReadSubMessage(message.msg_387, Read, reader); break;
                case 388: message.msg_388 = ReadSubMessage(message.msg_388, Read, reader); break;
                case 389: message.msg_389 = ReadSubMessage(message.msg_389, Read, reader); break;
                case 390: message.msg_390 = ReadSubMessage(message.msg_390, Read, reader); break;
                case 391: message.msg_391 = ReadSubMessage(message.msg_391, Read, reader); break;
                case 392: message.msg_392 = ReadSubMessage(message.msg_392, Read, reader); break;
                case 393: message.msg_393 = ReadSubMessage(message.msg_393, Read, reader); break;
                case 394: message.msg_394 = ReadSubMessage(message.msg_394, Read, reader); break;
                case 395: message.msg_395 = ReadSubMessage(message.msg_395, Read, reader); break;
                case 396: message.msg_396 = ReadSubMessage(message.msg_396, Read, reader); break;
                case 397: message.msg_397 = ReadSubMessage(message.msg_397, Read, reader); break;
                case 398: message.msg_398 = ReadSubMessage(message.msg_398, Read, reader); break;
                case 399: message.msg_399 = ReadSubMessage(message.msg_399, Read, reader); break;
                case 400: message.msg_400 = ReadSubMessage(message.msg_400, Read, reader); break;
                case 401: message.msg_401 = ReadSubMessage(message.msg_401, Read, reader); break;
                case 402: message.msg_402 = ReadSubMessage(message.msg_402, Read, reader); break;
                case 403: message.msg_403 = ReadSubMessage(message.msg_403, Read, reader); break;
                case 404: message.msg_404 = ReadSubMessage(message.msg_404, Read, reader); break;
                case 405: message.msg_405 = ReadSubMessage(message.msg_405, Read, reader); break;
                case 406: message.msg_406 = ReadSubMessage(message.msg_406, Read, reader); break;
                case 407: message.msg_407 = ReadSubMessage(message.msg_407, Read, reader); break;
                case 408: message.msg_408 = ReadSubMessage(message.msg_408, Read, reader); break;
                case 409: message.msg_409 = ReadSubMessage(message.msg_409, Read, reader); break;
                case 410: message.msg_410 = ReadSubMessage(message.msg_410, Read, reader); break;
                case 411: message.msg_411 = ReadSubMessage(message.msg_411, Read, reader); break;
                case 412: message.msg_412 = ReadSubMessage(message.msg_412, Read, reader); break;
                case 413: message.msg_413 = ReadSubMessage(message.msg_413, Read, reader); break;
                case 414: message.msg_414 = ReadSubMessage(message.msg_414, Read, reader); break;
                case 415: message.msg_415 = ReadSubMessage(message.msg_415, Read, reader); break;
                case 416: message.msg_416 = ReadSubMessage(message.msg_416, Read, reader); break;
                case 417: message.msg_417 = ReadSubMessage(message.msg_417, Read, reader); break;
                case 418: message.msg_418 = ReadSubMessage(message.msg_418, Read, reader); break;
                case 419: message.msg_419 = ReadSubMessage(message.msg_419, Read, reader); break;
                case 420: message.msg_420 = ReadSubMessage(message.msg_420, Read, reader); break;
                case 421: message.msg_421 = ReadSubMessage(message.msg_421, Read, reader); break;
                case 422: message.msg_422 = ReadSubMessage(message.msg_422, Read, reader); break;
                case 423: message.msg_423 = ReadSubMessage(message.msg_423, Read, reader); break;
                case 424: message.msg_424 = ReadSubMessage(message.msg_424, Read, reader); break;
                case 425: message.msg_425 = ReadSubMessage(message.msg_425, Read, reader); break;
                case 426: message.msg_426 = ReadSubMessage(message.msg_426, Read, reader); break;
                case 427: message.msg_427 = ReadSubMessage(message.msg_427, Read, reader); break;
                case 428: message.msg_428 = ReadSubMessage(message.msg_428, Read, reader); break;
                case 429: message.msg_429 = ReadSubMessage(message.msg_429, Read, reader); break;
                case 430: message.msg_430 = ReadSubMessage(message.msg_430, Read, reader); break;
                case 431: message.msg_431 = ReadSubMessage(message.msg_431, Read, reader); break;
                case 432: message.msg_432 = ReadSubMessage(message.msg_432, Read, reader); break;
                case 433: message.msg_433 = ReadSubMessage(message.msg_433, Read, reader); break;
                case 434: message.msg_434 = ReadSubMessage(message.msg_434, Read, reader); break;
                case 435: message.msg_435 = ReadSubMessage(message.msg_435, Read, reader); break;
                case 436: message.msg_436 = ReadSubMessage(message.msg_436, Read, reader); break;
                case 437: message.msg_437 = ReadSubMessage(message.msg_437, Read, reader); break;
                case 438: message.msg_438 = ReadSubMessage(message.msg_438, Read, reader); break;
                case 439: message.msg_439 = ReadSubMessage(message.msg_439, Read, reader); break;
                case 440: message.msg_440 = ReadSubMessage(message.msg_440, Read, reader); break;
                case 441: message.msg_441 = ReadSubMessage(message.msg_441, Read, reader); break;
                case 442: message.msg_442 = ReadSubMessage(message.msg_442, Read, reader); break;
                case 443: message.msg_443 = ReadSubMessage(message.msg_443, Read, reader); break;
                // Field 444 is the highest number with a dedicated case, matching the highest
                // field Write emits.
                case 444: message.msg_444 = ReadSubMessage(message.msg_444, Read, reader); break;
                // Receives fields 3 to 100, 205, 206, 255 to 258, 337 to 350 and everything above
                // 444. Their content is kept on the message instead of being skipped, and Write
                // later appends it through AppendExtensionData. Repeated unknown fields are each
                // appended, so none is silently dropped in a decode-then-encode round trip.
                default: reader.AppendExtensionData(message); break;
            }
        }
        // Reached when the input holds no fields at all, for example an empty stream or a
        // zero-length sub-item, and no message was passed in. Creating and registering an empty
        // message here means Read never returns null when it returns normally.
        if (message == null) {
            message = new Protocol.PrpgMessage();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        // Returns either the caller's instance with the decoded fields merged in, or a new
        // instance. Callers such as ReadSubMessage assign this result back, since it may differ
        // from the argument.
        return message;
    }
}
