// Plain stand-in for the product's outproc service framework, which can't be had here.
using System;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.OutprocInfrastructure;

namespace Enterprise.Common.LiteContainer
{
	public interface ILiteContainerContentManager
	{
	}
}

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
	public interface IEagerObjectsInitializer
	{
	}
}

namespace Enterprise.Common.OutprocInfrastructure
{
	public record ContainerCreatorsHolder<T>(Func<ILiteContainerContentManager, IEagerObjectsInitializer, T> CreateCommonContainer, Action<ILiteContainerContentManager, IEagerObjectsInitializer, T> CreateContainer);
}

namespace BusinessRules.Scanning.OutprocInfrastructure
{
	public static class KseOutprocService
	{
		public static void Run<T>(ContainerCreatorsHolder<T> containerCreatorsHolder, string containerName, string x86ServicesDllPath, string basesPath)
		{
			containerCreatorsHolder.CreateContainer(null, null, containerCreatorsHolder.CreateCommonContainer(null, null));
			Console.WriteLine(containerName + " started");
		}
	}
}

namespace Kse.Containers
{
	public class KseOutprocServiceContainer
	{
	}
}

namespace Kse.Containers.Antiphishing
{
	public class KseAntiphishingScannerContainer
	{
		public KseAntiphishingScannerContainer(ILiteContainerContentManager container, IEagerObjectsInitializer eagerObjectsInitializer, KseOutprocServiceContainer commonContainer)
		{
			Console.WriteLine("Antiphishing scanner on " + commonContainer);
		}

		public static KseOutprocServiceContainer CreateCommonOutprocContainer(ILiteContainerContentManager container, IEagerObjectsInitializer eagerObjectsInitializer, bool isOutproc)
		{
			return new KseOutprocServiceContainer();
		}
	}
}
