/*
 * Checks that what a processor writes can be read back. SeriesProcessor stores a double array as a
 * blob named "values" inside a folder named "series". The pipeline's builders are merged into an
 * empty root, the tree is built, and an importer with no extra parts reads the array by the
 * folder's hash and by scanning the whole tree.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Xunit;

namespace Talneto.BaselineZ.Tests.Processing;

public sealed class ProcessingTests
{
    /// <summary>Puts each series of values in a folder of its own, as the program's processors do.</summary>
    private sealed class SeriesProcessor : ProcessorBase<double[]>
    {
        protected override IEnumerable<IRepositoryObjectBuilder> Process(double[] value, IProcessingContext context)
        {
            var folder = new TreeBuilder("series");
            folder.Add(context.Data.Add(value).AsBlob("values"));
            yield return folder;
        }
    }

    [Fact]
    public async Task A_processed_object_is_read_back_by_the_import_pipeline()
    {
        // The root starts with an empty name and no children, so the only folder in the built tree
        // is the one the processor adds.
        var root = new RepositoryTree("", []).ToBuilder();
        var context = new ProcessingService([new SeriesProcessor()]).CreateContext(root);
        root.Merge(context.Pipeline.Process(new[] { 1.5, 2.5 }, context));
        var tree = await root.ToTreeAsync();

        var importer = new ImporterService([]);
        Assert.True(importer.CanImport(typeof(double[])));
        var folder = tree.Children.OfType<IRepositoryTree>().Single();
        Assert.Equal(new[] { 1.5, 2.5 }, await importer.Import<double[]>(tree, folder.Hash));
        // ImportAll gives one task per object it finds, so Single shows the tree holds exactly one
        // importable series.
        Assert.Equal(new[] { 1.5, 2.5 }, Assert.Single(await Task.WhenAll(importer.ImportAll<double[]>(tree))));
    }
}
