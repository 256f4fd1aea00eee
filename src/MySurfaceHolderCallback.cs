/*
 * Adapts three C# delegates into an Android ISurfaceHolderCallback, so lambdas can handle a
 * surface's lifecycle. SurfaceCreated, SurfaceChanged and SurfaceDestroyed each forward their
 * arguments unchanged to the matching delegate. Deriving from Java.Lang.Object lets the Android
 * runtime call these methods.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Object = Java.Lang.Object;

namespace Com.UniversalVideoViewLib.Implementors
{
    internal sealed class MySurfaceHolderCallback : Object, ISurfaceHolderCallback
    {
        private readonly Action<ISurfaceHolder> _onSurfaceCreatedAction;
        private readonly Action<ISurfaceHolder, Format, int, int> _onSurfaceChangedAction;
        private readonly Action<ISurfaceHolder> _onSurfaceDestroyedAction;

        /// <summary>
        /// A null delegate turns its callback into a no-op, because each method calls it through
        /// ?.Invoke.
        /// </summary>
        public MySurfaceHolderCallback(Action<ISurfaceHolder> onSurfaceCreatedAction, Action<ISurfaceHolder, Format, int, int> onSurfaceChangedAction, Action<ISurfaceHolder> onSurfaceDestroyedAction)
        {
            _onSurfaceCreatedAction = onSurfaceCreatedAction;
            _onSurfaceChangedAction = onSurfaceChangedAction;
            _onSurfaceDestroyedAction = onSurfaceDestroyedAction;
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            _onSurfaceCreatedAction?.Invoke(holder);
        }

        /// <summary>
        /// [GeneratedEnum] marks format as a binding-generated enum; width and height are the
        /// surface's new size, forwarded as received.
        /// </summary>
        public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height)
        {
            _onSurfaceChangedAction?.Invoke(holder, format, width, height);
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            _onSurfaceDestroyedAction?.Invoke(holder);
        }
    }
}
