/*
 * Runs the relationship test screen: OnCreate loads the layout and hooks the clear button to empty
 * both name fields, and the ok button to check them and show a verdict. The ok checks run in a
 * fixed order: your name empty, the other name empty, then either name not all Chinese once spaces
 * are removed. Each failed check shows its own toast or dialog and ends the click. Only when all
 * checks pass does GetGB2312StrokeCount turn each name into a stroke total, and resultCallString
 * maps the gap between the two totals to one of twenty-six phrases.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
namespace androidguanxi
{
    [Activity(Label = "两人的关系测试", MainLauncher = true, Icon = "@drawable/icon")]
    public class Activity1 : Activity
    {
       
        //根据笔画说关系
        public string resultCallString(int mynameInt,int younameInt)
        {
            string resInfo = "";
            // Only the absolute gap is used, so swapping the two names gives the same phrase.
            int sint = Math.Abs(mynameInt - younameInt);
            // Gaps above 25 drop in steps of 25 into 1..25, so the switch below always matches and
            // resInfo never stays empty. For example, 26 gives 1 and 50 gives 25, not the 0 that
            // modulo 26 would give, so 0 comes only from equal totals.
            while (sint>25)
            {
                sint=sint-25;
            }

            // Each gap 0..25 has one fixed phrase; stroke totals 10 and 12 give a gap of 2, which
            // is 水火不容.
            switch(sint)
            {
                case 0:
                    resInfo="亲密无间";
                    break;
                 case 1:
                    resInfo="永远和你在一起";
                    break;
                case 2:
                    resInfo="水火不容";
                    break;
                case 3:
                    resInfo="知心朋友";
                    break;
                case 4:
                    resInfo="心上人";
                    break;
                case 5:
                    resInfo="帮你做事的人";
                    break;
                case 6:
                    resInfo="帮你的人";
                    break;
                case 7:
                    resInfo="面和心不合";
                    break;
                case 8:
                    resInfo="男女关系不正常";
                    break;
                case 9:
                    resInfo="情投意合";
                    break;
                case 10:
                    resInfo="关系马虎";
                    break;
                  case 11:
                    resInfo="尊敬你的人";
                    break;
                  case 12:
                    resInfo="爱你的人";
                    break;
                 case 13:
                    resInfo="适合你的人";
                    break;
                 case 14:
                    resInfo="说你坏话的人";
                    break;
                 case 15:
                    resInfo="克星";
                    break;
                case 16:
                    resInfo="救星";
                    break;
               case 17:
                    resInfo="忠心的人";
                    break;
                case 18:
                    resInfo="狼心狗肺的人";
                    break;
                case 19:
                    resInfo="单相思";
                    break;
                case 20:
                    resInfo="山盟海誓";
                    break;
                 case 21:
                    resInfo="情敌";
                    break;
                case 22:
                    resInfo="服从你的人";
                    break;
                case 23:
                    resInfo="永远在一起";
                    break;
                case 24:
                    resInfo="伴终生";
                    break;
                case 25:
                    resInfo="恨你又爱你的人";
                    break;


            }
            return resInfo;

        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Must run before the FindViewById calls below, which look up views in the layout
            // loaded here; called earlier, they find nothing.
            SetContentView(Resource.Layout.Main);
            Button yesButton = FindViewById<Button>(Resource.Id.okbutton);
            EditText yournameEditText= FindViewById<EditText>(Resource.Id.yourname);
            EditText shenameEditText = FindViewById<EditText>(Resource.Id.shename);
            Button noButton = FindViewById<Button>(Resource.Id.nobutton);
            noButton.Click += delegate
            {
                yournameEditText.Text = string.Empty;
                shenameEditText.Text = string.Empty;
            };
            yesButton.Click += delegate
            {
                // The first failed check ends the click, so when both names are empty only your
                // name is reported.
                if (yournameEditText.Text.Length == 0)
                {

                    Toast ts = Toast.MakeText(this, "你的姓名不能为空", ToastLength.Short);
                    ts.SetGravity(GravityFlags.Center, 0, 0);
                    ts.Show();
                }
                else if (shenameEditText.Text.Length == 0)
                {
                    Toast ts2 = Toast.MakeText(this, "对方的名字不能为空", ToastLength.Short);
                    ts2.SetGravity(GravityFlags.Center, 0, 0);
                    ts2.Show();
                }

				else if (!GetGB2312StrokeCount.isChinese(shenameEditText.Text.Replace(" ","")) || !GetGB2312StrokeCount.isChinese(yournameEditText.Text.Replace(" ", "")))
                {
                    // A name made only of spaces also lands here: it passes the length checks, but
                    // isChinese gives false for the empty string left after removing spaces, as it
                    // does for Latin letters or digits.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);

                    builder.SetMessage("只能为汉字");

                    // The empty handler adds nothing, so tapping the button only closes the
                    // dialog.
                    builder.SetNegativeButton("确定", delegate
                    {
                    });

                    builder.Show();
                }
                else
                {
                    int mynameStrock = 0;
                    int younameStrock = 0;
                    // The counts use the raw text with its spaces; a space encodes to a single
                    // GB2312 byte and adds 0, so 张 三 scores the same as 张三.
                    mynameStrock=GetGB2312StrokeCount.GetStrokeCount(yournameEditText.Text);
                    younameStrock =GetGB2312StrokeCount.GetStrokeCount(shenameEditText.Text);




                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(resultCallString(mynameStrock,younameStrock));

                    builder.SetNegativeButton("确定", delegate { });

                    builder.Show();
                }



            };
        }
    }
}
