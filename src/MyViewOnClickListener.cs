/*
 * Wraps an Action<View> as a Java click listener: OnClick forwards the clicked view to it, and a
 * null action makes clicks do nothing.
 */
using System;
using Android.Views;
using Object = Java.Lang.Object;

namespace Com.UniversalVideoViewLib.Implementors
{
    internal sealed class MyViewOnClickListener : Object, View.IOnClickListener
    {
        private readonly Action<View> _onClickAction;

        public MyViewOnClickListener(Action<View> onClickAction)
        {
            _onClickAction = onClickAction;
        }

        public void OnClick(View v)
        {
            _onClickAction?.Invoke(v);
        }
    }
}
