// 启动器和用户：启动Activity1，输入两个名字，点确定，再点清空
using System;
using System.Linq;
using Android.Widget;
using androidguanxi;

Activity1 activity = new Activity1();
activity.PerformCreate(null);
EditText yourname = activity.FindViewById<EditText>(Resource.Id.yourname);
EditText shename = activity.FindViewById<EditText>(Resource.Id.shename);
// Missing arguments become empty names, and the ok tap then reports an empty-name toast.
yourname.Text = args.ElementAtOrDefault(0) ?? "";
shename.Text = args.ElementAtOrDefault(1) ?? "";
activity.FindViewById<Button>(Resource.Id.okbutton).PerformClick();
// Clear runs after ok, so the line below always prints empty brackets.
activity.FindViewById<Button>(Resource.Id.nobutton).PerformClick();
Console.WriteLine($"你的姓名: [{yourname.Text}] 对方的名字: [{shename.Text}]");
