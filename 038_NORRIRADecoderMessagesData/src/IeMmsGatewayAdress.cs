using System;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeMmsGatewayAdress
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMmsGatewayAdress
    {
        private byte _length;

        public byte length
        {
            get { return _length; }
            internal set { _length = value; }
        }

        /// <summary>
        /// 8-bit string for the MMS Gateway Adress
        /// </summary>
        private IeAsciiString_8bit _mmsGatewayAdress;

        public IeAsciiString_8bit mmsGatewayAdress
        {
            get { return _mmsGatewayAdress; }
            internal set { _mmsGatewayAdress = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (length < 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\ue76e䰪쬦篮\uf9d8챊㢚坼⿍햐庍萢ۥ褈觔纝享Ꟍ汘拚뉒箂秚鹀끤\ud7ab낒簪妻", 35185), length, gnga8s.qfuvok("톣䷊蔊콕窻䲆퀀\ue28a믠㊶ŕꂌӦ鯠\ue143銡\ue295衳逵\u06ec尰鷝畧쪲뮋女ஆ⳾汍畚뾄\ud8a6됎⟔ᙄ詏諆⯪㮅뤀沦呞먃\uefb6⳹Ⅴ\ua3a2懧嗪㇍塬1玵/⬡莅磙뷯\uda24祜찕\uee90瘧\udf26⹸揈龆\u3678紻친⹞ꑖ虄崝䞫⎥㞠㤗⾓桟咯⥮\ue7a2嶰痴㖴迭荷짷溑谨౲侮\uef74㓍圳湦伻殻幱1뎱\uff35\uf951훧ꮿ凬텅씴눋兟\udfda볜\uf153郋싧⩫떈", 47489), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            var ieTmp = new IeAsciiString_8bit();
            ieTmp.Decode(frame, cursor, context, (ushort)(length));
            mmsGatewayAdress = ieTmp;
        }
    }
}
