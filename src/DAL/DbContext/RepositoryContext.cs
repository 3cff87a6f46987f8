/*
 * Wraps one SqlSugarClient, built from a connection config and a setup callback, and exposes a
 * typed SimpleClient for each entity table. Each table property builds a new SimpleClient on every
 * read, and all of them share this one client and therefore its connection settings.
 */
using SqlSugar;
using System;

namespace E_KYC.DAL.DbContext
{
    public sealed class RepositoryContext
    {
        /// <summary>
        /// Public and readonly, this field is set once in the constructor, shared by every table
        /// accessor below, and can be used directly for queries those accessors don't cover.
        /// </summary>
        public readonly SqlSugarClient client;
        public RepositoryContext(ConnectionConfig connectionConfig,Action<SqlSugarClient> action)
        {
            // The callback is passed straight to the SqlSugarClient constructor, together with the
            // connection config.
            client = new SqlSugarClient(connectionConfig, action);

        }

        /// <summary>
        /// Expression-bodied property: each read allocates a new SimpleClient, so keeping one in a
        /// local avoids building it again on every call.
        /// </summary>
        public SimpleClient<Entity.TblAdmin> TblAdmin => new SimpleClient<Entity.TblAdmin>(client);
        public SimpleClient<Entity.TblAccessRight> TblAccessRight => new SimpleClient<Entity.TblAccessRight>(client);
        public SimpleClient<Entity.TblAdminGroup> TblAdminGroup => new SimpleClient<Entity.TblAdminGroup>(client);
        public SimpleClient<Entity.TblActionLog> TblActionLog => new SimpleClient<Entity.TblActionLog>(client);
        public SimpleClient<Entity.TblAdminAccessRightMap> TblAdminAccessRightMap => new SimpleClient<Entity.TblAdminAccessRightMap>(client);
        public SimpleClient<Entity.TblBankInfo> TblBankInfo => new SimpleClient<Entity.TblBankInfo>(client);
        public SimpleClient<Entity.TblBeneficiaryInfo> TblBeneficiaryInfo => new SimpleClient<Entity.TblBeneficiaryInfo>(client);
        public SimpleClient<Entity.TblClient> TblClient => new SimpleClient<Entity.TblClient>(client);
        public SimpleClient<Entity.TblCompanyInfo> TblCompanyInfo => new SimpleClient<Entity.TblCompanyInfo>(client);
        public SimpleClient<Entity.TblDirectorBoard> TblDirectorBoard => new SimpleClient<Entity.TblDirectorBoard>(client);
        public SimpleClient<Entity.TblDocument> TblDocument => new SimpleClient<Entity.TblDocument>(client);
        public SimpleClient<Entity.TblDocumentNumbering> TblDocumentNumbering => new SimpleClient<Entity.TblDocumentNumbering>(client);
        public SimpleClient<Entity.TblPaymentDetails> TblPaymentDetails => new SimpleClient<Entity.TblPaymentDetails>(client);
        public SimpleClient<Entity.TblShareholders> TblShareholders => new SimpleClient<Entity.TblShareholders>(client);
        public SimpleClient<Entity.TblShop> TblShop => new SimpleClient<Entity.TblShop>(client);
        public SimpleClient<Entity.TblTransactionPrintLog> TblTransactionPrintLog => new SimpleClient<Entity.TblTransactionPrintLog>(client);
        /// <summary>
        /// The property and its entity type are both named TblTransation, so a rename has to change
        /// both to keep callers compiling.
        /// </summary>
        public SimpleClient<Entity.TblTransation> TblTransation => new SimpleClient<Entity.TblTransation>(client);
    }
}
