/*
 * Creates objects by reflection over every type in the executing assembly. One method picks types
 * whose interface list contains a given interface. The other two pick non-abstract strict
 * subclasses of a base type, built either with no arguments or with one typed argument. A type
 * whose matching constructor is absent or throws is left out of the returned list, so the list may
 * be shorter than the number of matching types, or empty.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Rentadex.BelriTia.Revit
{
    public static class Injector
    {

        public static IList<TInterfaceType> InstantiateImplementors<TInterfaceType>()
        {
            IList<TInterfaceType> instanceList = new List<TInterfaceType>();

            var interfaceType = typeof(TInterfaceType);

            var types = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();

            foreach (var type in types)
            {
                // GetInterfaces also returns interfaces inherited through base types, so indirect
                // implementors match too. Abstract types are not filtered here; constructing them
                // throws, and the catch drops them.
                var interfaceTypes = type.GetInterfaces();

                for (int i = 0; i < interfaceTypes.Length; i++)
                {
                    if (interfaceTypes[i] == interfaceType)
                    {
                        try
                        {
                            // GetConstructor(Type.EmptyTypes) looks for a public parameterless
                            // constructor. When there is none it returns null, Invoke then throws,
                            // and the catch skips the type.
                            var instance = (TInterfaceType)type.GetConstructor(Type.EmptyTypes).Invoke(null);
                            instanceList.Add(instance);
                        }
                        catch(System.Exception ex)
                        {
                        }
                    }
                }
            }

            return instanceList;
        }

        public static IList<TBaseType> InstantiateDerivers<TBaseType, TParam1Type>(TParam1Type param1)
        {
            IList<TBaseType> instanceList = new List<TBaseType>();

            var baseType = typeof(TBaseType);

            var types = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();

            foreach (var type in types)
            {
                // IsSubclassOf is strict, so TBaseType itself never matches. It also does not
                // match interfaces, which is why InstantiateImplementors handles those separately.
                if (!type.IsAbstract && type.IsSubclassOf(baseType))
                {
                    try
                    {
                        Type[] paramTypes = new Type[1];

                        paramTypes[0] = typeof(TParam1Type);

                        object[] paramObjs = new Object[1];

                        paramObjs[0] = param1;

                        // The constructor is looked up by the declared type TParam1Type, and
                        // param1 is passed as its only argument.
                        var instance = (TBaseType)type.GetConstructor(paramTypes).Invoke(paramObjs);

                        instanceList.Add(instance);
                    }
                    catch (System.Exception ex)
                    {
                    }
                }
            }

            return instanceList;
        }


        public static IList<TBaseType> InstantiateDerivers<TBaseType>()
        {
            IList<TBaseType> instanceList = new List<TBaseType>();

            var baseType = typeof(TBaseType);

            var types = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();

            foreach (var type in types)
            {
                if (!type.IsAbstract && type.IsSubclassOf(baseType))
                {
                    try
                    {
                        // Same lookup as in InstantiateImplementors: a type lacking a public
                        // parameterless constructor is skipped through the catch.
                        var instance = (TBaseType)type.GetConstructor(Type.EmptyTypes).Invoke(null);
                        instanceList.Add(instance);
                    }
                    catch (System.Exception ex)
                    {
                    }
                }
            }

            return instanceList;
        }

    }
}
