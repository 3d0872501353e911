public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one optional nested message as field fieldNumber. The write callback encodes the
    /// body, and this helper adds the header and the length framing around it. Types are limited to
    /// reference types so that null can mean "absent".
    /// </summary>
    private static void WriteSubMessage<T>(int fieldNumber, T value, System.Action<T, ProtoBuf.ProtoWriter> write, ProtoBuf.ProtoWriter writer) where T : class {
        // A null payload writes nothing, not even a header, so absent fields stay off the wire.
        // Because of this, only the non-null msg_* fields of a message get encoded.
        if (value == null) {
            return;
        }
        // Sub-messages go out length-delimited (WireType.String). The header has to come before
        // StartSubItem, because StartSubItem opens the length-prefixed region that belongs to this
        // field number.
        ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem must pair up around the nested write. If the write throws
        // between them, the token is never closed and the writer's nesting state stays open.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
        write(value, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Returns true only for the message type values this encoder accepts. 0 is allowed even though
    /// no payload field carries that number, so a message with msg_id 0 passes this check.
    /// </summary>
    private static bool IsKnownMessageId(int messageId) {
        return messageId == 0
            || (messageId >= 101 && messageId <= 204)
            || (messageId >= 207 && messageId <= 254)
            || (messageId >= 259 && messageId <= 336)
            || (messageId >= 351 && messageId <= 444);
    }

    /// <summary>
    /// Encodes a PrpgMessage in field-number order: session_info (1), then msg_id (2), then each
    /// payload from 101 to 444, then any extension data. Nothing here checks that exactly one
    /// payload is set or that the set payload matches msg_id. Every non-null payload is written.
    /// </summary>
    private static void Write(Protocol.PrpgMessage message, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance is rejected rather than encoded with
        // this type's field layout.
        if (message.GetType() != typeof(Protocol.PrpgMessage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.PrpgMessage), message.GetType());
        }
        // session_info is field 1 and is left out entirely when null.
        WriteSubMessage(1, message.session_info, Write, writer);

        Protocol.PrpgMessageID messageId = message.msg_id;
        // The field header for msg_id is written before the range check. An id outside the
        // accepted set throws after the header is already in the buffer, so the writer holds a
        // partial field and should be discarded once the exception occurs.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // The accepted set is 0, 101–204, 207–254, 259–336 and 351–444. Each payload field number
        // below falls in one of these ranges, and the gaps match: 205–206, 255–258 and 337–350
        // have neither an accepted id nor a payload field. When an id or payload field is added,
        // this check, the payload list and the message type must all change together.
        if (IsKnownMessageId((int)messageId)) {
            // The id goes out as a plain Int32 varint of the enum's numeric value. For example, id
            // 150 is written as the two bytes 0x96 0x01.
            ProtoBuf.ProtoWriter.WriteInt32((int)messageId, writer);
        }
        else {
            // This is reached for any id outside the ranges above, such as 205 or 337. No payload
            // or extension data is written after it.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, messageId);
        }

        // The payloads go out in ascending field-number order. The first range is 101–204.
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
        WriteSubMessage(204, message.msg_204, Write, writer);
        // The second range starts here, at 207 to 254.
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
        WriteSubMessage(254, message.msg_254, Write, writer);
        // The third range starts here, at 259 to 336.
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
        WriteSubMessage(336, message.msg_336, Write, writer);
        // The fourth range starts here, at 351 to 444.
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
        WriteSubMessage(444, message.msg_444, Write, writer);
        // Extension data is appended last, after every known field, so that fields this type does
        // not model survive the round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
