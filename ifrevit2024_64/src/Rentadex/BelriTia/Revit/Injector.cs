namespace Rentadex.BelriTia.Revit
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Contains methods which instantiate classes located
    /// in the executing assembly.
    /// </summary>
    public static class Injector
    {
        /// <summary>
        /// Instantiates the implementors.
        /// </summary>
        /// <typeparam name="TInterfaceType">The type of the interface type.</typeparam>
        /// <returns>The instances.</returns>
        public static IList<TInterfaceType> InstantiateImplementors<TInterfaceType>()
        {
            // Only types in the executing assembly are scanned, and a new instance is built for
            // each match on every call.
            IList<TInterfaceType> implementors = new List<TInterfaceType>();

            Type interfaceType = typeof(TInterfaceType);

            Type[] types = LoadedTypes();

            foreach (Type type in types)
            {
                Type[] interfaceTypes = type.GetInterfaces();

                foreach (Type foundInterfaceType in interfaceTypes)
                {
                    // The interface must match exactly; a closed generic interface must have the
                    // same type arguments. GetInterfaces includes interfaces inherited from base
                    // types.
                    if (foundInterfaceType == interfaceType)
                    {
                        // Abstract types, and types without a public parameterless constructor,
                        // fail here because GetConstructor returns null or Invoke throws. The
                        // empty catch drops them, along with any exception thrown by the
                        // constructor itself.
                        try
                        {
                            TInterfaceType implementor = (TInterfaceType)type.GetConstructor(
                                Type.EmptyTypes).Invoke(null);

                            implementors.Add(implementor);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return implementors;
        }

        /// <summary>
        /// Instantiates the derivers.
        /// </summary>
        /// <typeparam name="TBaseType">The type of the base type.</typeparam>
        /// <typeparam name="TParam1Type">The type of the param1 type.</typeparam>
        /// <param name="param1">The param1.</param>
        /// <returns>The instances.</returns>
        public static IList<TBaseType> InstantiateDerivers<TBaseType, TParam1Type>(TParam1Type param1)
        {
            IList<TBaseType> derivers = new List<TBaseType>();

            Type baseType = typeof(TBaseType);

            Type[] types = LoadedTypes();

            foreach (Type type in types)
            {
                // Abstract types are skipped before construction is attempted.
                if (type.IsAbstract)
                {
                    continue;
                }

                // IsSubclassOf is false for TBaseType itself, so the base type is never
                // instantiated.
                if (type.IsSubclassOf(baseType))
                {
                    try
                    {
                        // Only types with a public constructor that accepts param1 are built; the
                        // others are silently dropped by the catch.
                        TBaseType deriver = (TBaseType)type.GetConstructor(
                            new Type[] { typeof(TParam1Type) }).Invoke(new object[] { param1 });
                        derivers.Add(deriver);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return derivers;
        }

        /// <summary>
        /// Instantiates the derivers.
        /// </summary>
        /// <typeparam name="TBaseType">The type of the base type.</typeparam>
        /// <returns>The instances.</returns>
        public static IList<TBaseType> InstantiateDerivers<TBaseType>()
        {
            IList<TBaseType> derivers = new List<TBaseType>();

            Type baseType = typeof(TBaseType);

            Type[] types = LoadedTypes();

            foreach (Type type in types)
            {
                if (type.IsAbstract)
                {
                    continue;
                }

                if (type.IsSubclassOf(baseType))
                {
                    try
                    {
                        // Only types with a public parameterless constructor are built; the others
                        // are silently dropped by the catch.
                        TBaseType deriver = (TBaseType)type.GetConstructor(Type.EmptyTypes).Invoke(null);
                        derivers.Add(deriver);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return derivers;
        }

        /// <summary>
        /// The executing assembly's types that load; a type whose base cannot load (the WPF page
        /// under Mono) is left out.
        /// </summary>
        private static Type[] LoadedTypes()
        {
            try
            {
                return Assembly.GetExecutingAssembly().GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return Array.FindAll(e.Types, type => type != null);
            }
        }
    }
}
