/*
 * Drives Activity1 as a user would: each test gets a new instance that the constructor creates,
 * fills the two fields, taps a button and then checks either the fields or what the tap printed.
 * TapOk swaps Console.Out for a StringWriter around the click and restores it in finally, so a
 * click that throws leaves later output untouched. Trim drops the newline that WriteLine adds.
 */
using System;
using System.IO;
using Android.Widget;
using androidguanxi;
using Xunit;

// 读标准输出的测试都在这一个类里，不并行
public class Activity1Tests
{
    readonly Activity1 activity = new Activity1();

    public Activity1Tests() => activity.PerformCreate(null);

    EditText Field(int id) => activity.FindViewById<EditText>(id);

    string TapOk(string yourname, string shename)
    {
        Field(Resource.Id.yourname).Text = yourname;
        Field(Resource.Id.shename).Text = shename;
        TextWriter screen = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { activity.FindViewById<Button>(Resource.Id.okbutton).PerformClick(); }
        finally { Console.SetOut(screen); }
        return output.ToString().Trim();
    }

    [Fact]
    public void OkShowsRelationshipOfStrokeDifference() =>
        Assert.Equal("水火不容 [确定]", TapOk("张三", "李四")); // 10 和 12 画

    [Fact]
    public void ClearEmptiesBothFields()
    {
        Field(Resource.Id.yourname).Text = "张三";
        Field(Resource.Id.shename).Text = "李四";
        activity.FindViewById<Button>(Resource.Id.nobutton).PerformClick();
        Assert.Equal("", Field(Resource.Id.yourname).Text);
        Assert.Equal("", Field(Resource.Id.shename).Text);
    }

    [Fact]
    public void RefusesEmptyAndNonChineseNames()
    {
        Assert.Equal("你的姓名不能为空", TapOk("", "李四"));
        Assert.Equal("对方的名字不能为空", TapOk("张三", ""));
        Assert.Equal("只能为汉字 [确定]", TapOk("Tom", "李四"));
        Assert.Equal("只能为汉字 [确定]", TapOk("张三", "李4"));
        Assert.Equal("只能为汉字 [确定]", TapOk(" ", "李四"));
    }

    [Fact]
    public void DifferenceWrapsPast25()
    {
        Assert.Equal("亲密无间", activity.resultCallString(7, 7));
        // A gap of 26 wraps to 1 and 50 gives 25, not 0, because the loop subtracts 25 only while
        // the gap is above 25.
        Assert.Equal("永远和你在一起", activity.resultCallString(0, 26));
        Assert.Equal("恨你又爱你的人", activity.resultCallString(50, 0));
    }

    [Fact]
    public void StrokesSkipSpacesAndNonGB2312Characters()
    {
        Assert.Equal("水火不容 [确定]", TapOk("张 三", "李四"));
        // 王 must count 4 strokes on its own to give the gap of 4 behind 心上人.
        Assert.Equal("心上人 [确定]", TapOk("王", "镕")); // 镕不在GB2312里，算0画
    }
}
