/*
 * Wraps a parameterless callback for native code: createCallbackHelper returns a delegate bound to
 * this object's callback method, so a subclass's override is what runs when native code calls it.
 */
using System;
using System.ComponentModel;
using com.ms.dll;
using com.ms.vjsharp.cor;


namespace selnovio.opengl
{
    public class Callback : com.ms.dll.Callback
    {
        public Callback()
        {
        }

        public override void callback()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public override Delegate createCallbackHelper()
        {
            return new Callback.CallbackHandler(this.callback);
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [InnerAttribute]
        private delegate void CallbackHandler();
    }
}
