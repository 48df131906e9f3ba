/*
 * Carries one decoded alarm-settings reply from a sensor as event data. CommandClass fills an
 * AlarmGetDataArgs from the alarm-information reply (code 0xF0) and from the alarm-extension reply
 * (0xF6), and an AlarmGetDataArgs2 from the extended alarm-information reply (0xF2), then raises
 * an event with it. Subscribers read the values through the properties. AlarmGetDataArgs2 inherits
 * every base value and adds the change-rate, multi-area, mask and analog-output fields plus eight
 * rectangles. Every property is a plain read/write wrapper over a private field, so a handler that
 * changes an instance changes it for any later handler of the same event.
 */
using System;

namespace TP_L
{
    /// <summary>
    /// Base event payload. Values are stored as the raw bytes or flags decoded from the reply, with
    /// no range checks, so subscribers must interpret codes such as the condition bytes themselves.
    /// </summary>
    public class AlarmGetDataArgs : EventArgs
    {
        /// <summary>
        /// Sub-code byte from offset 5 of the reply frame, passed through unchanged.
        /// </summary>
        private byte subcode;
        public byte Subcode
        {
            get { return subcode; }
            set { subcode = value; }
        }

        /// <summary>
        /// Sensor number from offset 6 of the reply frame; subscribers can use it to tell which
        /// sensor a reply belongs to.
        /// </summary>
        private byte sensorNo;
        public byte SensorNo
        {
            get { return sensorNo; }
            set { sensorNo = value; }
        }

        /// <summary>
        /// In the alarm-information replies this is true only when frame bytes 8 and 9 hold 69 and
        /// 82. In the alarm-extension reply CommandClass stores its on/off result here instead.
        /// </summary>
        private bool eraseFlag;
        public bool EraseFlag
        {
            get { return eraseFlag; }
            set { eraseFlag = value; }
        }

        /// <summary>
        /// The four region bounds come straight from reply bytes 10 to 13, in the order start X,
        /// end X, start Y, end Y. The extended 0xF2 reply carries other fields in those bytes, so
        /// there these bounds stay 0.
        /// </summary>
        private byte alarmStartX;
        public byte AlarmStartX
        {
            get { return alarmStartX; }
            set { alarmStartX = value; }
        }

        private byte alarmEndX;
        public byte AlarmEndX
        {
            get { return alarmEndX; }
            set { alarmEndX = value; }
        }

        private byte alarmStartY;
        public byte AlarmStartY
        {
            get { return alarmStartY; }
            set { alarmStartY = value; }
        }

        private byte alarmEndY;
        public byte AlarmEndY
        {
            get { return alarmEndY; }
            set { alarmEndY = value; }
        }

        /// <summary>
        /// Threshold decoded as a signed 16-bit value from byte 14 (high) and byte 15 (low), then
        /// widened to int. Bytes 0xFF and 0xFE therefore give -2, not 65534.
        /// </summary>
        private int alarm1Set;
        public int Alarm1Set
        {
            get { return alarm1Set; }
            set { alarm1Set = value; }
        }

        private int alarm2Set;
        public int Alarm2Set
        {
            get { return alarm2Set; }
            set { alarm2Set = value; }
        }

        /// <summary>
        /// True only when reply byte 18 is 1. Both 0 and any unknown value give false.
        /// </summary>
        private bool alarmOutFlag;
        public bool AlarmOutFlag
        {
            get { return alarmOutFlag; }
            set { alarmOutFlag = value; }
        }

        /// <summary>
        /// Raw byte 19. CommandClass labels only 1 and 2 and calls every other value unknown, but
        /// it stores the byte unchanged either way.
        /// </summary>
        private byte alarmCondition;
        public byte AlarmCondition
        {
            get { return alarmCondition; }
            set { alarmCondition = value; }
        }

        /// <summary>
        /// Raw byte 20. The values CommandClass recognises are 5, 6, 9 and 10; any other value is
        /// stored as received.
        /// </summary>
        private byte alarmOutStyle;
        public byte AlarmOutStyle
        {
            get { return alarmOutStyle; }
            set { alarmOutStyle = value; }
        }

        /// <summary>
        /// Raw byte 21. Values 0 to 3 have labels in CommandClass; any other value is stored as
        /// received.
        /// </summary>
        private byte alarmImageSaveFlag;
        public byte AlarmImageSaveFlag
        {
            get { return alarmImageSaveFlag; }
            set { alarmImageSaveFlag = value; }
        }

        /// <summary>
        /// Raw output-condition byte 22, and byte 23 for alarm 2. When sending, CommandClass sets
        /// byte 18 to 1 if either of these is nonzero.
        /// </summary>
        private byte alarm1Condition;
        public byte Alarm1Condition
        {
            get { return alarm1Condition; }
            set { alarm1Condition = value; }
        }

        private byte alarm2Condition;
        public byte Alarm2Condition
        {
            get { return alarm2Condition; }
            set { alarm2Condition = value; }
        }

        /// <summary>
        /// True when reply byte 7 is any nonzero value.
        /// </summary>
        private bool x10Flag;
        public bool X10Flag
        {
            get { return x10Flag; }
            set { x10Flag = value; }
        }

        /// <summary>
        /// Copies each argument into its field in parameter order; no value is validated or
        /// converted.
        /// </summary>
        public AlarmGetDataArgs(byte inSubcode, byte inSensorNo, bool inEraseFlag, byte inAlarmStartX, byte inAlarmEndX, byte inAlarmStartY, byte inAlarmEndY, int inAlarm1Set, int inAlarm2Set, bool inAlarmOutFlag, byte inAlarmCondition, byte inAlarmOutStyle, byte inAlarmImageSaveFlag, byte inAlarm1Condition, byte inAlarm2Condition, bool inX10Flag)
        {
            this.subcode = inSubcode;
            this.sensorNo = inSensorNo;
            this.eraseFlag = inEraseFlag;
            this.alarmStartX = inAlarmStartX;
            this.alarmEndX = inAlarmEndX;
            this.alarmStartY = inAlarmStartY;
            this.alarmEndY = inAlarmEndY;
            this.alarm1Set = inAlarm1Set;
            this.alarm2Set = inAlarm2Set;
            this.alarmOutFlag = inAlarmOutFlag;
            this.alarmCondition = inAlarmCondition;
            this.alarmOutStyle = inAlarmOutStyle;
            this.alarmImageSaveFlag = inAlarmImageSaveFlag;
            this.alarm1Condition = inAlarm1Condition;
            this.alarm2Condition = inAlarm2Condition;
            this.x10Flag = inX10Flag;
        }
    }

    /// <summary>
    /// Payload for the extended alarm-information reply. It adds the fields carried at bytes 10 to
    /// 12 and 24 to 63 of that frame.
    /// </summary>
    public class AlarmGetDataArgs2 : AlarmGetDataArgs
    {
        /// <summary>
        /// Reply byte 10, which CommandClass shows as the detection-area flag.
        /// </summary>
        private byte alarmareaonoffflg;
        public byte AlarmAreaOnOffFlg
        {
            get { return alarmareaonoffflg; }
            set { alarmareaonoffflg = value; }
        }

        /// <summary>
        /// Reply bytes 24 and 25. CommandClass labels 0 and 1 and stores any other value unchanged.
        /// </summary>
        private byte changeratealarm_output1;
        public byte ChangeRateAlarm_OutPut1
        {
            get { return changeratealarm_output1; }
            set { changeratealarm_output1 = value; }
        }
        private byte changeratealarm_output2;
        public byte ChangeRateAlarm_OutPut2
        {
            get { return changeratealarm_output2; }
            set { changeratealarm_output2 = value; }
        }

        /// <summary>
        /// Signed 16-bit value from byte 26 (high) and byte 27 (low), widened to int.
        /// </summary>
        private int changerateframetime;
        public int ChangeRateFrameTime
        {
            get { return changerateframetime; }
            set { changerateframetime = value; }
        }

        private byte pluralsarea_onoffflg;
        public byte PluralsArea_OnOffFlg
        {
            get { return pluralsarea_onoffflg; }
            set { pluralsarea_onoffflg = value; }
        }

        /// <summary>
        /// Bit masks from bytes 29 and 30. In each byte, bits 7 to 4 are the AND mask for areas D,
        /// C, B and A, and bits 3 to 0 are the OR mask for the same areas. For example, 0x11
        /// enables both the AND and the OR mask for area A only.
        /// </summary>
        private byte alarmarea_maskcondition1;
        public byte AlarmArea_MaskCondition1
        {
            get { return alarmarea_maskcondition1; }
            set { alarmarea_maskcondition1 = value; }
        }

        private byte alarmarea_maskcondition2;
        public byte AlarmArea_MaskCondition2
        {
            get { return alarmarea_maskcondition2; }
            set { alarmarea_maskcondition2 = value; }
        }

        /// <summary>
        /// Bytes 11 and 12. CommandClass labels output values 0, 1 and 2 and stores any other value
        /// unchanged.
        /// </summary>
        private byte analogOnOff;
        public byte AnalogOnOff
        {
            get { return analogOnOff; }
            set { analogOnOff = value; }
        }

        private byte analogOutput;
        public byte AnalogOutput
        {
            get { return analogOutput; }
            set { analogOutput = value; }
        }

        /// <summary>
        /// Each rectangle comes from four consecutive reply bytes read as left, right, top, bottom.
        /// They start at byte 32 for area 1 A and step by four through byte 63 for area 2 D, so
        /// every field is 0 to 255.
        /// </summary>
        private CommandClass.RECT alarmarea1_A;
        public CommandClass.RECT AlarmArea1_A
        {
            get { return alarmarea1_A; }
            set { alarmarea1_A = value; }
        }

        private CommandClass.RECT alarmarea1_B;
        public CommandClass.RECT AlarmArea1_B
        {
            get { return alarmarea1_B; }
            set { alarmarea1_B = value; }
        }

        private CommandClass.RECT alarmarea1_C;
        public CommandClass.RECT AlarmArea1_C
        {
            get { return alarmarea1_C; }
            set { alarmarea1_C = value; }
        }

        private CommandClass.RECT alarmarea1_D;
        public CommandClass.RECT AlarmArea1_D
        {
            get { return alarmarea1_D; }
            set { alarmarea1_D = value; }
        }

        private CommandClass.RECT alarmarea2_A;
        public CommandClass.RECT AlarmArea2_A
        {
            get { return alarmarea2_A; }
            set { alarmarea2_A = value; }
        }

        private CommandClass.RECT alarmarea2_B;
        public CommandClass.RECT AlarmArea2_B
        {
            get { return alarmarea2_B; }
            set { alarmarea2_B = value; }
        }

        private CommandClass.RECT alarmarea2_C;
        public CommandClass.RECT AlarmArea2_C
        {
            get { return alarmarea2_C; }
            set { alarmarea2_C = value; }
        }

        private CommandClass.RECT alarmarea2_D;
        public CommandClass.RECT AlarmArea2_D
        {
            get { return alarmarea2_D; }
            set { alarmarea2_D = value; }
        }


        /// <summary>
        /// The base constructor runs first with the sixteen shared values; this body then stores
        /// the extended values.
        /// </summary>
        public AlarmGetDataArgs2(byte inSubcode, byte inSensorNo, bool inEraseFlag, byte inAlarmStartX, byte inAlarmEndX, byte inAlarmStartY, byte inAlarmEndY, int inAlarm1Set, int inAlarm2Set, bool inAlarmOutFlag, byte inAlarmCondition,
            byte inAlarmOutStyle, byte inAlarmImageSaveFlag, byte inAlarm1Condition, byte inAlarm2Condition, bool inX10Flag, 
            CommandClass.RECT inAlarmArea1_A,CommandClass.RECT inAlarmArea1_B,CommandClass.RECT inAlarmArea1_C,CommandClass.RECT inAlarmArea1_D,CommandClass.RECT inAlarmArea2_A,CommandClass.RECT inAlarmArea2_B,CommandClass.RECT inAlarmArea2_C,CommandClass.RECT inAlarmArea2_D,
            byte inAlarmAreaOnOffFlg, byte inChangeRateAlarm_Output1, byte inChangeRateAlarm_Output2, int inChangeRateFrameTime, byte inPluralsArea_OnOffFlg, byte inAlarmAreaMaskCondition1, byte inAlarmAreaMaskCondition2, byte inAnalogOnOff, byte inAnalogOutput)
            : base(inSubcode,inSensorNo,inEraseFlag,inAlarmStartX,inAlarmEndX,inAlarmStartY,inAlarmEndY,inAlarm1Set,inAlarm2Set,inAlarmOutFlag,inAlarmCondition,inAlarmOutStyle,inAlarmImageSaveFlag,inAlarm1Condition,inAlarm2Condition,inX10Flag)
        {
            // These property writes store the same values the base constructor already stored, so
            // their order has no effect.
            this.Subcode = inSubcode;
            this.SensorNo = inSensorNo;
            this.EraseFlag = inEraseFlag;
            this.Alarm1Set = inAlarm1Set;
            this.Alarm2Set = inAlarm2Set;
            this.AlarmOutFlag = inAlarmOutFlag;
            this.AlarmCondition = inAlarmCondition;
            this.AlarmOutStyle = inAlarmOutStyle;
            this.AlarmImageSaveFlag = inAlarmImageSaveFlag;
            this.Alarm1Condition = inAlarm1Condition;
            this.Alarm2Condition = inAlarm2Condition;
            this.X10Flag = inX10Flag;
            // CommandClass.RECT is a struct, stored as passed: each getter hands out a
            // copy, so changing a field on the returned value does not alter the stored area;
            // assign a whole RECT back through the setter instead.
            this.AlarmArea1_A = inAlarmArea1_A;
            this.AlarmArea1_B = inAlarmArea1_B;
            this.AlarmArea1_C = inAlarmArea1_C;
            this.AlarmArea1_D = inAlarmArea1_D;
            this.AlarmArea2_A = inAlarmArea2_A;
            this.AlarmArea2_B = inAlarmArea2_B;
            this.AlarmArea2_C = inAlarmArea2_C;
            this.AlarmArea2_D = inAlarmArea2_D;
            this.AlarmAreaOnOffFlg = inAlarmAreaOnOffFlg;
            this.ChangeRateAlarm_OutPut1 = inChangeRateAlarm_Output1;
            this.ChangeRateAlarm_OutPut2 = inChangeRateAlarm_Output2;
            this.ChangeRateFrameTime = inChangeRateFrameTime;
            this.PluralsArea_OnOffFlg = inPluralsArea_OnOffFlg;
            this.AlarmArea_MaskCondition1 = inAlarmAreaMaskCondition1;
            this.AlarmArea_MaskCondition2 = inAlarmAreaMaskCondition2;
            this.AnalogOnOff = inAnalogOnOff;
            this.AnalogOutput = inAnalogOutput;
        }
    }
}
