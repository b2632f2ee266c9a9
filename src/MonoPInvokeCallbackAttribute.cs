/*
 * Marker attribute that takes a Type; its constructor stores and does nothing.
 */
using System;

public sealed class MonoPInvokeCallbackAttribute : Attribute {

    public MonoPInvokeCallbackAttribute(Type type) {
    }
}
