/*
 * Keeps a copy of the latest audio block Unity passes to OnAudioFilterRead and lets other threads
 * copy it out, sharing one lock so a reader never sees a half-written block.
 */
using System;
using UnityEngine;

public class LaspInternalBridge : MonoBehaviour
{
    private float[] _internalBuffer;
    private readonly object _lock = new object();
    public void GetBuffer(float[] destination)
    {
        lock (_lock)
        {
            // Until the first audio block arrives, destination is left untouched. After that, only
            // the shorter of the two lengths is copied.
            if (_internalBuffer != null && destination != null)
                Array.Copy(_internalBuffer, destination, Mathf.Min(_internalBuffer.Length, destination.Length));
        }
    }
    void OnAudioFilterRead(float[] data, int channels)
    {
        lock (_lock)
        {
            // A new array is made only when the block size changes.
            if (_internalBuffer == null || _internalBuffer.Length != data.Length)
                _internalBuffer = new float[data.Length];
            Array.Copy(data, _internalBuffer, data.Length);
        }
    }
}
