namespace LorroTix.Web
{
    using System;
    using System.Collections;
    using System.Data.Objects.DataClasses;
    using System.Globalization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The host's part: creates DomainService1 and runs the operation named by the first argument
    /// with the arguments that follow, a number or a string as it is and an entity as
    /// property=value pairs joined by ';'. Insert*, Update* and Delete* go through a one-entry
    /// submit; the other operations are called directly. Prints the result, an entity as its
    /// scalar properties.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var service = new DomainService1();
            var method = typeof(DomainService1).GetMethod(args[0]);
            var values = method.GetParameters().Select((p, i) => Parse(p.ParameterType, args[i + 1])).ToArray();
            var operation = Enum.GetValues(typeof(DomainOperation)).Cast<DomainOperation?>().FirstOrDefault(o => args[0].StartsWith(o.ToString()));
            object result = values.FirstOrDefault();
            if (operation != null)
                service.Submit(new ChangeSet(new[] { new ChangeSetEntry(result, null, operation.Value) }));
            else
                result = method.Invoke(service, values);
            var items = result is IEnumerable && !(result is string) ? (IEnumerable)result : new[] { result };
            foreach (var item in items.Cast<object>().Where(i => i != null))
                Console.WriteLine(item is EntityObject ? string.Join(" ", item.GetType().GetProperties()
                    .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false))
                    .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(item), CultureInfo.InvariantCulture))) : Convert.ToString(item, CultureInfo.InvariantCulture));
        }

        private static object Parse(Type type, string text)
        {
            if (!typeof(EntityObject).IsAssignableFrom(type))
                return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
            var entity = Activator.CreateInstance(type);
            foreach (var pair in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { '=' }, 2)))
            {
                var property = type.GetProperty(pair[0]);
                property.SetValue(entity, Parse(property.PropertyType, pair[1]));
            }
            return entity;
        }
    }
}
