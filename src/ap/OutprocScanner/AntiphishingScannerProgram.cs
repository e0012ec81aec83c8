/*
 * Starts the antiphishing out-of-process scanner by handing KseOutprocService.Run two container
 * factories, a container name and two relative directory paths. The first factory builds the
 * common container with the flag set to true; the second receives a common container as its third
 * argument and builds the antiphishing scanner container from it.
 */
using BusinessRules.Scanning.OutprocInfrastructure;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.OutprocInfrastructure;
using Kse.Containers;
using Kse.Containers.Antiphishing;

namespace Antiphishing.OutprocScanner
{
	internal class AntiphishingScannerProgram
	{
		private const string OverrideAntiphishingSpringContainerName = "AntiphishingOutprocService";

		private static void Main()
		{
			KseOutprocService.Run<KseOutprocServiceContainer>(new ContainerCreatorsHolder<KseOutprocServiceContainer>(
				(ILiteContainerContentManager container, IEagerObjectsInitializer eagerObjectsInitializer) => KseAntiphishingScannerContainer.CreateCommonOutprocContainer(container, eagerObjectsInitializer, true),
				CreateOutprocContainer), OverrideAntiphishingSpringContainerName, @"x86ServicesDll\", @"bases\ap\bases\");
		}

		private static void CreateOutprocContainer(ILiteContainerContentManager container, IEagerObjectsInitializer eagerObjectsInitializer, KseOutprocServiceContainer commonContainer)
		{
			// The new object is not stored anywhere; only its construction is wanted here.
			new KseAntiphishingScannerContainer(container, eagerObjectsInitializer, commonContainer);
		}
	}
}
