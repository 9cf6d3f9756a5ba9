/*
 * Sums stroke counts by encoding each char to GB2312 and using its two bytes as row and column
 * into a byte table that the static constructor loads once from an embedded resource; isChinese is
 * the separate gate Activity1 applies first.
 */
using System.IO;
using System.Text;
namespace androidguanxi
{
    //按GB2312编码查汉字笔画
    public static class GetGB2312StrokeCount
    {
        //GB2312汉字区：B0-F7行，A1-FE列，每字一个字节的笔画数
        static readonly byte[] strokes;
        static readonly Encoding gb2312;

        static GetGB2312StrokeCount()
        {
            // Without this registration, GetEncoding cannot find gb2312 on .NET Core and throws.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            gb2312 = Encoding.GetEncoding("gb2312");
            using (Stream s = typeof(GetGB2312StrokeCount).Assembly.GetManifestResourceStream("androidguanxi.GB2312Strokes.bin"))
            {
                strokes = new byte[s.Length];
                s.ReadExactly(strokes);
            }
        }

        //是否全是汉字
        public static bool isChinese(string str)
        {
            if (str.Length == 0)
                return false;
            foreach (char c in str)
            {
                // 镕 passes this range test but is not in GB2312, so GetStrokeCount counts it as 0.
                if (c < '\u4e00' || c > '\u9fa5')
                    return false;
            }
            return true;
        }

        //笔画总数，不是GB2312汉字的字算0
        public static int GetStrokeCount(string str)
        {
            int count = 0;
            foreach (char c in str)
            {
                byte[] code = gb2312.GetBytes(c.ToString());
                // Row B0, column A1 is index 0 and B1 A1 is 94; F7 FE gives 6767, so the table
                // needs 6768 bytes.
                if (code.Length == 2 && code[0] >= 0xB0 && code[0] <= 0xF7 && code[1] >= 0xA1)
                    count += strokes[(code[0] - 0xB0) * 94 + code[1] - 0xA1];
            }
            return count;
        }
    }
}
