/*
 * Defines monoEntities, the Entity Framework object context for the monoEntities container, which
 * manages the connection, tracks entities and exposes one queryable ObjectSet per entity set. Each
 * set property builds its ObjectSet on first read and caches it in a private field for the life of
 * that context instance. The AddTo methods put a new entity into a named set in the Added state,
 * and nothing is written until SaveChanges is called on the context. All three constructors turn
 * lazy loading on, so navigation properties such as cargo.pessoa_cargo load when first read.
 */
namespace ValsaVo
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Every entity set name string in this class must match a set declared in the container. A
    /// mismatch is only detected at run time, when the set is created or an object is added.
    /// </summary>
    public class monoEntities : ObjectContext
    {
        /// <summary>
        /// The "name=" form reads the connection string called monoEntities from application
        /// configuration. The second argument sets monoEntities as the default container, so the
        /// plain set names used below resolve without a prefix.
        /// </summary>
        public monoEntities()
            : base("name=monoEntities", "monoEntities")
        {
            // Without this line, navigation collections would stay empty until they were loaded
            // explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes a full entity connection string, including model metadata and provider details,
        /// instead of reading one from configuration.
        /// </summary>
        public monoEntities(string connectionString)
            : base(connectionString, "monoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Uses an EntityConnection supplied by the caller rather than building one from a string.
        /// </summary>
        public monoEntities(EntityConnection connection)
            : base(connection, "monoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Stays null until cargos is first read, then holds the cached set.
        /// </summary>
        private ObjectSet<cargo> _cargos;

        /// <summary>
        /// The set name is plural, "cargos", while the entity type is cargo; AddTocargos uses the
        /// same name.
        /// </summary>
        public ObjectSet<cargo> cargos
        {
            get
            {
                // The null check runs on every read, so the set is created on the first read and
                // reused afterwards.
                if (_cargos == null)
                {
                    _cargos = CreateObjectSet<cargo>("cargos");
                }
                return _cargos;
            }
        }

        /// <summary>
        /// This set name is singular, "config", and the property has the same name as the entity
        /// type.
        /// </summary>
        private ObjectSet<config> _config;

        public ObjectSet<config> config
        {
            get
            {
                if (_config  == null)

                {
                    _config = CreateObjectSet<config>("config");
                }
                return _config;
            }
        }

        /// <summary>
        /// Caches the set for nacionalidade entities, named "nacionalidades".
        /// </summary>
        private ObjectSet<nacionalidade> _nacionalidades;

        public ObjectSet<nacionalidade> nacionalidades
        {
            get
            {
                if (_nacionalidades  == null)

                {
                    _nacionalidades = CreateObjectSet<nacionalidade>("nacionalidades");
                }
                return _nacionalidades;
            }
        }

        /// <summary>
        /// Cached set of pessoa entities; most related sets below are named after pessoa.
        /// </summary>
        private ObjectSet<pessoa> _pessoas;

        public ObjectSet<pessoa> pessoas
        {
            get
            {
                if (_pessoas  == null)

                {
                    _pessoas = CreateObjectSet<pessoa>("pessoas");
                }
                return _pessoas;
            }
        }

        /// <summary>
        /// The set name "pessoas_batismo" pluralizes only its first word.
        /// </summary>
        private ObjectSet<pessoa_batismo> _pessoas_batismo;

        public ObjectSet<pessoa_batismo> pessoas_batismo
        {
            get
            {
                if (_pessoas_batismo  == null)

                {
                    _pessoas_batismo = CreateObjectSet<pessoa_batismo>("pessoas_batismo");
                }
                return _pessoas_batismo;
            }
        }

        /// <summary>
        /// This set holds the pessoa_cargo rows that cargo.pessoa_cargo navigates to.
        /// </summary>
        private ObjectSet<pessoa_cargo> _pessoas_cargo;

        public ObjectSet<pessoa_cargo> pessoas_cargo
        {
            get
            {
                if (_pessoas_cargo  == null)

                {
                    _pessoas_cargo = CreateObjectSet<pessoa_cargo>("pessoas_cargo");
                }
                return _pessoas_cargo;
            }
        }

        /// <summary>
        /// Cached set for pessoa_estado, named "pessoas_estado".
        /// </summary>
        private ObjectSet<pessoa_estado> _pessoas_estado;

        public ObjectSet<pessoa_estado> pessoas_estado
        {
            get
            {
                if (_pessoas_estado  == null)

                {
                    _pessoas_estado = CreateObjectSet<pessoa_estado>("pessoas_estado");
                }
                return _pessoas_estado;
            }
        }

        /// <summary>
        /// Unlike its neighbours, the set name "pessoa_estado_civil" is not pluralized.
        /// </summary>
        private ObjectSet<pessoa_estado_civil> _pessoa_estado_civil;

        public ObjectSet<pessoa_estado_civil> pessoa_estado_civil
        {
            get
            {
                if (_pessoa_estado_civil  == null)

                {
                    _pessoa_estado_civil = CreateObjectSet<pessoa_estado_civil>("pessoa_estado_civil");
                }
                return _pessoa_estado_civil;
            }
        }

        /// <summary>
        /// Cached set for pessoa_relacao, named "pessoas_relacao".
        /// </summary>
        private ObjectSet<pessoa_relacao> _pessoas_relacao;

        public ObjectSet<pessoa_relacao> pessoas_relacao
        {
            get
            {
                if (_pessoas_relacao  == null)

                {
                    _pessoas_relacao = CreateObjectSet<pessoa_relacao>("pessoas_relacao");
                }
                return _pessoas_relacao;
            }
        }

        /// <summary>
        /// The set name "pessoa_tipo_identificacao" is the same as its entity type name.
        /// </summary>
        private ObjectSet<pessoa_tipo_identificacao> _pessoa_tipo_identificacao;

        public ObjectSet<pessoa_tipo_identificacao> pessoa_tipo_identificacao
        {
            get
            {
                if (_pessoa_tipo_identificacao  == null)

                {
                    _pessoa_tipo_identificacao = CreateObjectSet<pessoa_tipo_identificacao>("pessoa_tipo_identificacao");
                }
                return _pessoa_tipo_identificacao;
            }
        }

        /// <summary>
        /// Cached set for pessoa_tipo_relacao, named "pessoas_tipo_relacao".
        /// </summary>
        private ObjectSet<pessoa_tipo_relacao> _pessoas_tipo_relacao;

        public ObjectSet<pessoa_tipo_relacao> pessoas_tipo_relacao
        {
            get
            {
                if (_pessoas_tipo_relacao  == null)

                {
                    _pessoas_tipo_relacao = CreateObjectSet<pessoa_tipo_relacao>("pessoas_tipo_relacao");
                }
                return _pessoas_tipo_relacao;
            }
        }

        /// <summary>
        /// Here both the entity type and the set are named sysdiagrams.
        /// </summary>
        private ObjectSet<sysdiagrams> _sysdiagrams;

        public ObjectSet<sysdiagrams> sysdiagrams
        {
            get
            {
                if (_sysdiagrams  == null)

                {
                    _sysdiagrams = CreateObjectSet<sysdiagrams>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        /// <summary>
        /// Set for error records; AddToerrors writes to the same "errors" name.
        /// </summary>
        private ObjectSet<error> _errors;

        public ObjectSet<error> errors
        {
            get
            {
                if (_errors  == null)

                {
                    _errors = CreateObjectSet<error>("errors");
                }
                return _errors;
            }
        }

        /// <summary>
        /// Cached set for secretaria_agenda_appointment entities.
        /// </summary>
        private ObjectSet<secretaria_agenda_appointment> _secretaria_agenda_appointments;

        public ObjectSet<secretaria_agenda_appointment> secretaria_agenda_appointments
        {
            get
            {
                if (_secretaria_agenda_appointments  == null)

                {
                    _secretaria_agenda_appointments = CreateObjectSet<secretaria_agenda_appointment>("secretaria_agenda_appointments");
                }
                return _secretaria_agenda_appointments;
            }
        }

        /// <summary>
        /// Cached set for secretaria_agenda_resource entities.
        /// </summary>
        private ObjectSet<secretaria_agenda_resource> _secretaria_agenda_resources;

        public ObjectSet<secretaria_agenda_resource> secretaria_agenda_resources
        {
            get
            {
                if (_secretaria_agenda_resources  == null)

                {
                    _secretaria_agenda_resources = CreateObjectSet<secretaria_agenda_resource>("secretaria_agenda_resources");
                }
                return _secretaria_agenda_resources;
            }
        }

        /// <summary>
        /// The set name is "pessoa_habilitacoes", with only the last word pluralized.
        /// </summary>
        private ObjectSet<pessoa_habilitacao> _pessoa_habilitacoes;

        public ObjectSet<pessoa_habilitacao> pessoa_habilitacoes
        {
            get
            {
                if (_pessoa_habilitacoes  == null)

                {
                    _pessoa_habilitacoes = CreateObjectSet<pessoa_habilitacao>("pessoa_habilitacoes");
                }
                return _pessoa_habilitacoes;
            }
        }

        /// <summary>
        /// First of the tesouraria sets, for tesouraria_caixa entities.
        /// </summary>
        private ObjectSet<tesouraria_caixa> _tesouraria_caixas;

        public ObjectSet<tesouraria_caixa> tesouraria_caixas
        {
            get
            {
                if (_tesouraria_caixas  == null)

                {
                    _tesouraria_caixas = CreateObjectSet<tesouraria_caixa>("tesouraria_caixas");
                }
                return _tesouraria_caixas;
            }
        }

        /// <summary>
        /// Cached set for tesouraria_categoria entities.
        /// </summary>
        private ObjectSet<tesouraria_categoria> _tesouraria_categorias;

        public ObjectSet<tesouraria_categoria> tesouraria_categorias
        {
            get
            {
                if (_tesouraria_categorias  == null)

                {
                    _tesouraria_categorias = CreateObjectSet<tesouraria_categoria>("tesouraria_categorias");
                }
                return _tesouraria_categorias;
            }
        }

        /// <summary>
        /// Cached set for tesouraria_lancamento entities.
        /// </summary>
        private ObjectSet<tesouraria_lancamento> _tesouraria_lancamentos;

        public ObjectSet<tesouraria_lancamento> tesouraria_lancamentos
        {
            get
            {
                if (_tesouraria_lancamentos  == null)

                {
                    _tesouraria_lancamentos = CreateObjectSet<tesouraria_lancamento>("tesouraria_lancamentos");
                }
                return _tesouraria_lancamentos;
            }
        }

        /// <summary>
        /// The set name "tesouraria_tipos_lancamento" pluralizes the middle word.
        /// </summary>
        private ObjectSet<tesouraria_tipo_lancamento> _tesouraria_tipos_lancamento;

        public ObjectSet<tesouraria_tipo_lancamento> tesouraria_tipos_lancamento
        {
            get
            {
                if (_tesouraria_tipos_lancamento  == null)

                {
                    _tesouraria_tipos_lancamento = CreateObjectSet<tesouraria_tipo_lancamento>("tesouraria_tipos_lancamento");
                }
                return _tesouraria_tipos_lancamento;
            }
        }

        /// <summary>
        /// Cached set for tesouraria_recibo entities.
        /// </summary>
        private ObjectSet<tesouraria_recibo> _tesouraria_recibos;

        public ObjectSet<tesouraria_recibo> tesouraria_recibos
        {
            get
            {
                if (_tesouraria_recibos  == null)

                {
                    _tesouraria_recibos = CreateObjectSet<tesouraria_recibo>("tesouraria_recibos");
                }
                return _tesouraria_recibos;
            }
        }

        /// <summary>
        /// Cached set for utilizador entities, named "utilizadores".
        /// </summary>
        private ObjectSet<utilizador> _utilizadores;

        public ObjectSet<utilizador> utilizadores
        {
            get
            {
                if (_utilizadores  == null)

                {
                    _utilizadores = CreateObjectSet<utilizador>("utilizadores");
                }
                return _utilizadores;
            }
        }

        /// <summary>
        /// First of the escoladom sets, for escoladom_aula entities.
        /// </summary>
        private ObjectSet<escoladom_aula> _escoladom_aulas;

        public ObjectSet<escoladom_aula> escoladom_aulas
        {
            get
            {
                if (_escoladom_aulas  == null)

                {
                    _escoladom_aulas = CreateObjectSet<escoladom_aula>("escoladom_aulas");
                }
                return _escoladom_aulas;
            }
        }

        /// <summary>
        /// Cached set for escoladom_inscrito entities.
        /// </summary>
        private ObjectSet<escoladom_inscrito> _escoladom_inscritos;

        public ObjectSet<escoladom_inscrito> escoladom_inscritos
        {
            get
            {
                if (_escoladom_inscritos  == null)

                {
                    _escoladom_inscritos = CreateObjectSet<escoladom_inscrito>("escoladom_inscritos");
                }
                return _escoladom_inscritos;
            }
        }

        /// <summary>
        /// The set name "escoladom_materiais" uses the irregular plural of material.
        /// </summary>
        private ObjectSet<escoladom_material> _escoladom_materiais;

        public ObjectSet<escoladom_material> escoladom_materiais
        {
            get
            {
                if (_escoladom_materiais  == null)

                {
                    _escoladom_materiais = CreateObjectSet<escoladom_material>("escoladom_materiais");
                }
                return _escoladom_materiais;
            }
        }

        /// <summary>
        /// Cached set for escoladom_material_presente entities.
        /// </summary>
        private ObjectSet<escoladom_material_presente> _escoladom_material_presentes;

        public ObjectSet<escoladom_material_presente> escoladom_material_presentes
        {
            get
            {
                if (_escoladom_material_presentes  == null)

                {
                    _escoladom_material_presentes = CreateObjectSet<escoladom_material_presente>("escoladom_material_presentes");
                }
                return _escoladom_material_presentes;
            }
        }

        /// <summary>
        /// Cached set for escoladom_periodo entities.
        /// </summary>
        private ObjectSet<escoladom_periodo> _escoladom_periodos;

        public ObjectSet<escoladom_periodo> escoladom_periodos
        {
            get
            {
                if (_escoladom_periodos  == null)

                {
                    _escoladom_periodos = CreateObjectSet<escoladom_periodo>("escoladom_periodos");
                }
                return _escoladom_periodos;
            }
        }

        /// <summary>
        /// Cached set for escoladom_presenca entities.
        /// </summary>
        private ObjectSet<escoladom_presenca> _escoladom_presencas;

        public ObjectSet<escoladom_presenca> escoladom_presencas
        {
            get
            {
                if (_escoladom_presencas  == null)

                {
                    _escoladom_presencas = CreateObjectSet<escoladom_presenca>("escoladom_presencas");
                }
                return _escoladom_presencas;
            }
        }

        /// <summary>
        /// Cached set for escoladom_turma entities.
        /// </summary>
        private ObjectSet<escoladom_turma> _escoladom_turmas;

        public ObjectSet<escoladom_turma> escoladom_turmas
        {
            get
            {
                if (_escoladom_turmas  == null)

                {
                    _escoladom_turmas = CreateObjectSet<escoladom_turma>("escoladom_turmas");
                }
                return _escoladom_turmas;
            }
        }

        /// <summary>
        /// The set name "escoladom_materiais_turmas" pluralizes both words of the type name.
        /// </summary>
        private ObjectSet<escoladom_material_turma> _escoladom_materiais_turmas;

        public ObjectSet<escoladom_material_turma> escoladom_materiais_turmas
        {
            get
            {
                if (_escoladom_materiais_turmas  == null)

                {
                    _escoladom_materiais_turmas = CreateObjectSet<escoladom_material_turma>("escoladom_materiais_turmas");
                }
                return _escoladom_materiais_turmas;
            }
        }

        /// <summary>
        /// Cached set for escoladom_tipo_inscrito, named "escoladom_tipos_inscrito".
        /// </summary>
        private ObjectSet<escoladom_tipo_inscrito> _escoladom_tipos_inscrito;

        public ObjectSet<escoladom_tipo_inscrito> escoladom_tipos_inscrito
        {
            get
            {
                if (_escoladom_tipos_inscrito  == null)

                {
                    _escoladom_tipos_inscrito = CreateObjectSet<escoladom_tipo_inscrito>("escoladom_tipos_inscrito");
                }
                return _escoladom_tipos_inscrito;
            }
        }

        /// <summary>
        /// This set name is singular, the same as the utilizador_caixa type.
        /// </summary>
        private ObjectSet<utilizador_caixa> _utilizador_caixa;

        public ObjectSet<utilizador_caixa> utilizador_caixa
        {
            get
            {
                if (_utilizador_caixa  == null)

                {
                    _utilizador_caixa = CreateObjectSet<utilizador_caixa>("utilizador_caixa");
                }
                return _utilizador_caixa;
            }
        }

        /// <summary>
        /// Cached set for tesouraria_metodo_pagamento, named "tesouraria_metodos_pagamento".
        /// </summary>
        private ObjectSet<tesouraria_metodo_pagamento> _tesouraria_metodos_pagamento;

        public ObjectSet<tesouraria_metodo_pagamento> tesouraria_metodos_pagamento
        {
            get
            {
                if (_tesouraria_metodos_pagamento  == null)

                {
                    _tesouraria_metodos_pagamento = CreateObjectSet<tesouraria_metodo_pagamento>("tesouraria_metodos_pagamento");
                }
                return _tesouraria_metodos_pagamento;
            }
        }

        /// <summary>
        /// Last cached set, singular "config_igreja", matching the entity type.
        /// </summary>
        private ObjectSet<config_igreja> _config_igreja;

        public ObjectSet<config_igreja> config_igreja
        {
            get
            {
                if (_config_igreja  == null)

                {
                    _config_igreja = CreateObjectSet<config_igreja>("config_igreja");
                }
                return _config_igreja;
            }
        }
    
        /// <summary>
        /// AddObject puts cargo in the Added state under the "cargos" set, and the row is inserted
        /// on the next SaveChanges. Related objects that are not yet tracked are added along with
        /// it. An entity already tracked by another context is rejected.
        /// </summary>
        public void AddTocargos(cargo cargo)
        {
            base.AddObject("cargos", cargo);
        }
    
        /// <summary>
        /// Queues a config entity for insertion under the "config" set.
        /// </summary>
        public void AddToconfig(config config)
        {
            base.AddObject("config", config);
        }
    
        /// <summary>
        /// Queues a nacionalidade for insertion into "nacionalidades".
        /// </summary>
        public void AddTonacionalidades(nacionalidade nacionalidade)
        {
            base.AddObject("nacionalidades", nacionalidade);
        }
    
        /// <summary>
        /// Queues a pessoa in the Added state under "pessoas".
        /// </summary>
        public void AddTopessoas(pessoa pessoa)
        {
            base.AddObject("pessoas", pessoa);
        }
    
        /// <summary>
        /// Adds to "pessoas_batismo", the same name the pessoas_batismo property uses.
        /// </summary>
        public void AddTopessoas_batismo(pessoa_batismo pessoa_batismo)
        {
            base.AddObject("pessoas_batismo", pessoa_batismo);
        }
    
        /// <summary>
        /// Adds to "pessoas_cargo", the set reached from cargo.pessoa_cargo.
        /// </summary>
        public void AddTopessoas_cargo(pessoa_cargo pessoa_cargo)
        {
            base.AddObject("pessoas_cargo", pessoa_cargo);
        }
    
        /// <summary>
        /// Queues a pessoa_estado under "pessoas_estado".
        /// </summary>
        public void AddTopessoas_estado(pessoa_estado pessoa_estado)
        {
            base.AddObject("pessoas_estado", pessoa_estado);
        }
    
        /// <summary>
        /// Uses the singular set name "pessoa_estado_civil".
        /// </summary>
        public void AddTopessoa_estado_civil(pessoa_estado_civil pessoa_estado_civil)
        {
            base.AddObject("pessoa_estado_civil", pessoa_estado_civil);
        }
    
        /// <summary>
        /// Queues a pessoa_relacao under "pessoas_relacao".
        /// </summary>
        public void AddTopessoas_relacao(pessoa_relacao pessoa_relacao)
        {
            base.AddObject("pessoas_relacao", pessoa_relacao);
        }
    
        /// <summary>
        /// Queues a pessoa_tipo_identificacao under its same-named set.
        /// </summary>
        public void AddTopessoa_tipo_identificacao(pessoa_tipo_identificacao pessoa_tipo_identificacao)
        {
            base.AddObject("pessoa_tipo_identificacao", pessoa_tipo_identificacao);
        }
    
        /// <summary>
        /// Queues a pessoa_tipo_relacao under "pessoas_tipo_relacao".
        /// </summary>
        public void AddTopessoas_tipo_relacao(pessoa_tipo_relacao pessoa_tipo_relacao)
        {
            base.AddObject("pessoas_tipo_relacao", pessoa_tipo_relacao);
        }
    
        /// <summary>
        /// Queues a sysdiagrams entity under "sysdiagrams".
        /// </summary>
        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            base.AddObject("sysdiagrams", sysdiagrams);
        }
    
        /// <summary>
        /// Queues an error record, usually built with Createerror, for insertion into "errors".
        /// </summary>
        public void AddToerrors(error error)
        {
            base.AddObject("errors", error);
        }
    
        /// <summary>
        /// Queues a secretaria_agenda_appointment for insertion.
        /// </summary>
        public void AddTosecretaria_agenda_appointments(secretaria_agenda_appointment secretaria_agenda_appointment)
        {
            base.AddObject("secretaria_agenda_appointments", secretaria_agenda_appointment);
        }
    
        /// <summary>
        /// Queues a secretaria_agenda_resource for insertion.
        /// </summary>
        public void AddTosecretaria_agenda_resources(secretaria_agenda_resource secretaria_agenda_resource)
        {
            base.AddObject("secretaria_agenda_resources", secretaria_agenda_resource);
        }
    
        /// <summary>
        /// Adds to "pessoa_habilitacoes", matching the property of that name.
        /// </summary>
        public void AddTopessoa_habilitacoes(pessoa_habilitacao pessoa_habilitacao)
        {
            base.AddObject("pessoa_habilitacoes", pessoa_habilitacao);
        }
    
        /// <summary>
        /// Queues a tesouraria_caixa under "tesouraria_caixas".
        /// </summary>
        public void AddTotesouraria_caixas(tesouraria_caixa tesouraria_caixa)
        {
            base.AddObject("tesouraria_caixas", tesouraria_caixa);
        }
    
        /// <summary>
        /// Queues a tesouraria_categoria under "tesouraria_categorias".
        /// </summary>
        public void AddTotesouraria_categorias(tesouraria_categoria tesouraria_categoria)
        {
            base.AddObject("tesouraria_categorias", tesouraria_categoria);
        }
    
        /// <summary>
        /// Queues a tesouraria_lancamento under "tesouraria_lancamentos".
        /// </summary>
        public void AddTotesouraria_lancamentos(tesouraria_lancamento tesouraria_lancamento)
        {
            base.AddObject("tesouraria_lancamentos", tesouraria_lancamento);
        }
    
        /// <summary>
        /// Adds to "tesouraria_tipos_lancamento", matching the property's set name.
        /// </summary>
        public void AddTotesouraria_tipos_lancamento(tesouraria_tipo_lancamento tesouraria_tipo_lancamento)
        {
            base.AddObject("tesouraria_tipos_lancamento", tesouraria_tipo_lancamento);
        }
    
        /// <summary>
        /// Queues a tesouraria_recibo under "tesouraria_recibos".
        /// </summary>
        public void AddTotesouraria_recibos(tesouraria_recibo tesouraria_recibo)
        {
            base.AddObject("tesouraria_recibos", tesouraria_recibo);
        }
    
        /// <summary>
        /// Queues a utilizador under "utilizadores".
        /// </summary>
        public void AddToutilizadores(utilizador utilizador)
        {
            base.AddObject("utilizadores", utilizador);
        }
    
        /// <summary>
        /// Queues an escoladom_aula under "escoladom_aulas".
        /// </summary>
        public void AddToescoladom_aulas(escoladom_aula escoladom_aula)
        {
            base.AddObject("escoladom_aulas", escoladom_aula);
        }
    
        /// <summary>
        /// Queues an escoladom_inscrito under "escoladom_inscritos".
        /// </summary>
        public void AddToescoladom_inscritos(escoladom_inscrito escoladom_inscrito)
        {
            base.AddObject("escoladom_inscritos", escoladom_inscrito);
        }
    
        /// <summary>
        /// Queues an escoladom_material under "escoladom_materiais".
        /// </summary>
        public void AddToescoladom_materiais(escoladom_material escoladom_material)
        {
            base.AddObject("escoladom_materiais", escoladom_material);
        }
    
        /// <summary>
        /// Queues an escoladom_material_presente for insertion.
        /// </summary>
        public void AddToescoladom_material_presentes(escoladom_material_presente escoladom_material_presente)
        {
            base.AddObject("escoladom_material_presentes", escoladom_material_presente);
        }
    
        /// <summary>
        /// Queues an escoladom_periodo under "escoladom_periodos".
        /// </summary>
        public void AddToescoladom_periodos(escoladom_periodo escoladom_periodo)
        {
            base.AddObject("escoladom_periodos", escoladom_periodo);
        }
    
        /// <summary>
        /// Queues an escoladom_presenca under "escoladom_presencas".
        /// </summary>
        public void AddToescoladom_presencas(escoladom_presenca escoladom_presenca)
        {
            base.AddObject("escoladom_presencas", escoladom_presenca);
        }
    
        /// <summary>
        /// Queues an escoladom_turma under "escoladom_turmas".
        /// </summary>
        public void AddToescoladom_turmas(escoladom_turma escoladom_turma)
        {
            base.AddObject("escoladom_turmas", escoladom_turma);
        }
    
        /// <summary>
        /// Adds to "escoladom_materiais_turmas", matching the property of that name.
        /// </summary>
        public void AddToescoladom_materiais_turmas(escoladom_material_turma escoladom_material_turma)
        {
            base.AddObject("escoladom_materiais_turmas", escoladom_material_turma);
        }
    
        /// <summary>
        /// Queues an escoladom_tipo_inscrito under "escoladom_tipos_inscrito".
        /// </summary>
        public void AddToescoladom_tipos_inscrito(escoladom_tipo_inscrito escoladom_tipo_inscrito)
        {
            base.AddObject("escoladom_tipos_inscrito", escoladom_tipo_inscrito);
        }
    
        /// <summary>
        /// Adds to the singular set "utilizador_caixa".
        /// </summary>
        public void AddToutilizador_caixa(utilizador_caixa utilizador_caixa)
        {
            base.AddObject("utilizador_caixa", utilizador_caixa);
        }
    
        /// <summary>
        /// Queues a tesouraria_metodo_pagamento under "tesouraria_metodos_pagamento".
        /// </summary>
        public void AddTotesouraria_metodos_pagamento(tesouraria_metodo_pagamento tesouraria_metodo_pagamento)
        {
            base.AddObject("tesouraria_metodos_pagamento", tesouraria_metodo_pagamento);
        }
    
        /// <summary>
        /// Queues a config_igreja, usually built with Createconfig_igreja, under the singular
        /// "config_igreja" set.
        /// </summary>
        public void AddToconfig_igreja(config_igreja config_igreja)
        {
            base.AddObject("config_igreja", config_igreja);
        }
    }
}
