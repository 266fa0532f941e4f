/*
 * Handler shapes with zero to five parameters; EventManager binds each shape and fills its
 * parameters by position from an event's argument array.
 */
namespace org.ElvoMex.Core
{
    public delegate void DEventMethod();

    public delegate void DEventMethod<in T>(T a);

    public delegate void DEventMethod<in T1, in T2>(T1 a, T2 b);

    public delegate void DEventMethod<in T1, in T2, in T3>(T1 a, T2 b, T3 c);

    public delegate void DEventMethod<in T1, in T2, in T3, in T4>(T1 a, T2 b, T3 c, T4 d);

    public delegate void DEventMethod<in T1, in T2, in T3, in T4, in T5>(T1 a, T2 b, T3 c, T4 d, T5 e);
}
