// Stands in for Android.Views and Android.Views.Accessibility of Mono.Android (views, windows, touch and accessibility).
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Accessibility;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View() { }
        public View(Context context) { }
        public virtual Context Context => null;
        public virtual int Id { get; set; }
        public virtual Java.Lang.Object Tag { get; set; }
        public virtual string ContentDescription { get; set; }
        public virtual ImportantForAccessibility ImportantForAccessibility { get; set; }
        public virtual bool AccessibilityHeading { get; set; }
        public virtual Drawable Background { get; set; }
        public virtual IViewParent Parent => null;
        /// <summary>
        /// This gives the view itself, unlike Android, which returns the topmost view of its
        /// hierarchy.
        /// </summary>
        public virtual View RootView => this;
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public virtual Content.Res.Resources Resources => null;
        public int Top => 0;
        public int Bottom => 0;
        public virtual bool VerticalScrollBarEnabled { get; set; }
        public virtual int Height => 0;
        public virtual void SetBackground(Drawable background) { }
        public virtual void SetBackgroundColor(Color color) { }
        public virtual void SetBackgroundDrawable(Drawable background) { }
        public virtual void SetPadding(int left, int top, int right, int bottom) { }
        public virtual void SetAccessibilityDelegate(AccessibilityDelegate @delegate) { }
        public virtual void SetOnTouchListener(IOnTouchListener l) { }
        public virtual void SendAccessibilityEvent(EventTypes eventType) { }
        public virtual bool PerformClick() => true;
        public T FindViewById<T>(int id) where T : View => null;
        public virtual bool DispatchTouchEvent(MotionEvent e) => false;
        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void OnLayout(bool changed, int l, int t, int r, int b) { }
        protected virtual void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect) { }
        public virtual void ComputeScroll() { }
        /// <summary>
        /// This always gives 0, unlike Android, which returns a new non-zero id on each call.
        /// </summary>
        public static int GenerateViewId() => 0;
        public static View Inflate(Context context, int resource, ViewGroup root) => null;
        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;

        public class AccessibilityDelegate : Java.Lang.Object
        {
            public virtual void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info) { }
            public virtual bool OnRequestSendAccessibilityEvent(ViewGroup host, View child, AccessibilityEvent e) => true;
        }
        public interface IOnTouchListener : IJavaObject { bool OnTouch(View v, MotionEvent e); }
        public class TouchEventArgs : EventArgs { public MotionEvent Event => null; public bool Handled { get; set; } }
    }
    public interface IViewParent : IJavaObject { void RequestDisallowInterceptTouchEvent(bool disallowIntercept); }
    public abstract class ViewGroup : View, IViewParent
    {
        protected ViewGroup(Context context) : base(context) { }
        public virtual int ChildCount => 0;
        public virtual View GetChildAt(int index) => null;
        /// <summary>
        /// The child is dropped, so ChildCount stays 0, unlike Android.
        /// </summary>
        public virtual void AddView(View child) { }
        public virtual void RemoveView(View view) { }
        public virtual void RemoveAllViews() { }
        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public LayoutParams(int width, int height) { }
        }
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }
    public class Window : Java.Lang.Object
    {
        public View DecorView => null;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
        public void ClearFlags(WindowManagerFlags flags) { }
        public void SetStatusBarColor(Color color) { }
        public void SetLayout(int width, int height) { }
        public void SetBackgroundDrawable(Drawable drawable) { }
        public void SetSoftInputMode(SoftInput mode) { }
    }
    public class LayoutInflater : Java.Lang.Object
    {
        /// <summary>
        /// This gives null, unlike Android, which returns an inflater for the context.
        /// </summary>
        public static LayoutInflater From(Context context) => null;
        public View Inflate(int resource, ViewGroup root) => null;
    }
    public sealed class MotionEvent : Java.Lang.Object { public MotionEventActions Action => 0; public MotionEventActions ActionMasked => 0; }
    [Flags] public enum MotionEventActions { Down = 0, Up = 1, Cancel = 3 }
    [Flags] public enum GravityFlags { Left = 3, Bottom = 80, Center = 17, CenterVertical = 16, FillHorizontal = 7, End = 8388613 }
    [Flags] public enum SoftInput { AdjustResize = 16, AdjustPan = 32 }
    public enum WindowFeatures { NoTitle = 1 }
    [Flags] public enum WindowManagerFlags { DimBehind = 2, Secure = 8192 }
    public enum ImportantForAccessibility { Auto = 0, Yes = 1, No = 2, NoHideDescendants = 4 }
    public enum FocusSearchDirection { }
}

namespace Android.Views.Accessibility
{
    public class AccessibilityEvent : Java.Lang.Object { public EventTypes EventType { get; set; } }
    public class AccessibilityManager : Java.Lang.Object
    {
        public System.Collections.Generic.IList<AccessibilityServices.AccessibilityServiceInfo> GetEnabledAccessibilityServiceList(AccessibilityServices.FeedbackFlags feedbackTypeFlags) => null;
    }
    public class AccessibilityNodeInfo : Java.Lang.Object
    {
        public string ClassName { get; set; }
        public bool Clickable { get; set; }
        public bool RemoveAction(AccessibilityAction action) => true;
        public sealed class AccessibilityAction : Java.Lang.Object
        {
            public AccessibilityAction(int actionId, Java.Lang.ICharSequence label) { }
            public static AccessibilityAction ActionClick => null;
        }
    }
    [Flags] public enum EventTypes { ViewFocused = 8, ViewAccessibilityFocused = 32768 }
}
namespace Android.AccessibilityServices { public class AccessibilityServiceInfo : Java.Lang.Object { } }
namespace Android.Views.InputMethods { public sealed class InputMethodManager : Java.Lang.Object { } }
