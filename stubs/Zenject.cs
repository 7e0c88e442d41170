// Stand-in for Zenject: a small container with only the binding calls that this module makes.
using UnityEngine;

namespace Zenject
{
    public class DiContainer
    {
        private readonly Dictionary<Type, object> _instances = new();

        public Binder<T> Bind<T>() => new(_instances);
    }

    public class Binder<T>(Dictionary<Type, object> p_instances)
    {
        private object[] _arguments = [];

        public Binder<T> AsSingle() => this;

        public Binder<T> WithArguments(params object[] p_arguments)
        {
            _arguments = p_arguments;
            return this;
        }

        public void FromInstance(object p_instance) => p_instances[typeof(T)] = p_instance;

        public void NonLazy()
        {
            // Builds T at once from its first constructor and stores nothing, unlike Zenject,
            // which keeps single instances for resolving.
            var constructor = typeof(T).GetConstructors()[0];
            constructor.Invoke(constructor.GetParameters().Select(p =>
                _arguments.FirstOrDefault(p.ParameterType.IsInstanceOfType) ?? p_instances[p.ParameterType]).ToArray());
        }
    }

    public abstract class ScriptableObjectInstaller : ScriptableObject
    {
        public DiContainer Container { get; set; }

        public abstract void InstallBindings();
    }
}
