/*
 * Adapts the label designer's import-source hooks to ImportProvider: every call makes a fresh
 * provider and forwards the request to it. Paging and the final selection branch on the Group of
 * the ImportSourceData carried in the query. Items and orders can both be browsed page by page,
 * but only orders produce a return result.
 */
using System.Collections.Generic;
using Microsoft.Common;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using WinModules.LabelBuilder.AppFace.Child.Grid;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppDataProvider;
using WinModules.Common.SelectDialogs.Default;
using Evmetor.MakeLabels.AppBuilder.Services;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy
{
    public class ImportProxy : ImportSourceProxyBase
    {
        ImportProvider m_provider = new ImportProvider();

        public override SQLResult<object> GetPresent(LabelBuilderGridStyleType _styleType, object _para = null)
        {
            return new ImportProvider().GetPresent(_styleType, _para);
        }
        public override SQLResult<List<object>> SelectImportSources()
        {
            return new ImportProvider().GetImportSources();
        }

        /// <summary>
        /// The passed source data is not used, so the same navigator blocks come back whichever
        /// source is chosen.
        /// </summary>
        public override SQLResult<List<NavigatorBlockData>> SelectNavigateSources(object _importSourceData)
        {
            return new ImportProvider().GetNavigateSources();
        }

        public override PaginationResult<List<object>> SelectPage(ImportSourceQuery _para, int _pageIndex, int _pageSize, bool _isGetRecCount)
        {
            PaginationResult<List<object>> result = new PaginationResult<List<object>>();
            ImportSourceData sourceData = _para.SourceData as ImportSourceData;
            ImportProvider provider = new ImportProvider();
            // A group other than "item" or "order" leaves the empty result created above, so the
            // grid gets no rows rather than an error.
            switch (sourceData.Group)
            {
                case "item":
                    result = provider.Select_Item(_para, _pageIndex, _pageSize);
                    break;
                case "order":
                    result = provider.Select_Order(_para, _pageIndex, _pageSize);
                    break;
            }

            return result;
        }

        public override SQLResult<List<object>> SelectReturnResult(ImportSourceQuery _para)
        {
            // Deletes the stored print-set details for SysParam.CurrentSetId first. This happens
            // for every group, including one that then yields an empty result.
            PrintSetDetailService.DeleteBySetId(SysParam.CurrentSetId);
            SQLResult<List<object>> result = new SQLResult<List<object>>();
            ImportSourceData sourceData = _para.SourceData as ImportSourceData;
            ImportProvider provider = new ImportProvider();
            switch (sourceData.Group)
            {
                case "order":
                    result = provider.Select_OrderDetail(_para);
                    break;
            }

            return result;
        }
    }
}
