/*
 * Shares a single T, created by its parameterless constructor, through Instance.
 */
using System;

public class SingleInstance<T> {
    protected static T ms_instance = Activator.CreateInstance<T>();

    public static T Instance {
        get { return ms_instance; }
    }
}
