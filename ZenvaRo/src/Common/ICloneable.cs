/*
 * A generic clone contract that returns T, so callers need no cast from object.
 */
using System;

namespace ZenvaRo.Common
{
    public interface ICloneable<T>
    {
        T Clone();
    }
}
