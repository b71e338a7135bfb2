/*
 * Builds one AutoMapper instance in a static constructor the first time Map is used. The
 * configuration comes from each type in this assembly that is assignable to Profile, created
 * through its parameterless constructor.
 */
using System;
using System.Linq;
using System.Reflection;
using AutoMapper;

namespace ZENSANIA.LBG3DebugLauncher.Mapper
{
    public static class Map
    {
        public static IMapper Mapper { get; set; }

        static Map()
        {
            var configuration = new MapperConfiguration(configuration =>
            {
                var assembly = typeof(Map).Assembly;

                foreach (var profile in assembly.GetTypes().Where(type => typeof(Profile).IsAssignableFrom(type)).Select(type => Activator.CreateInstance(type) as Profile))
                {
                    configuration.AddProfile(profile);
                }
            });

            // Validation runs before the mapper is created, so an invalid profile makes the type
            // initializer throw and leaves Map unusable.
            configuration.AssertConfigurationIsValid();
            Mapper = configuration.CreateMapper();
        }
    }
}
